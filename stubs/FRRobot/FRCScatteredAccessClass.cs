// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// A batch of variables (FRCVar) and variable lists or structures (FRCVars), read or written all
/// at once. Other kinds of items are not modelled.
/// </summary>
internal class FRCScatteredAccessClass : FRCScatteredAccess
{
	private readonly object[] mobjItems;

	internal FRCScatteredAccessClass(object[] Items)
	{
		foreach (object item in Items)
		{
			if (!(item is FRCVarClass || item is FRCVarsClass))
				throw FRCRobotClass.NotModelled();
		}
		mobjItems = (object[])Items.Clone();
	}

	public void Refresh()
	{
		foreach (dynamic item in mobjItems)
			item.Refresh();
	}

	public void Update()
	{
		foreach (dynamic item in mobjItems)
			item.Update();
	}
}
