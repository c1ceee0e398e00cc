// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// The current values of one group, as they were when it was read.
/// </summary>
internal class FRCCurGroupPositionClass : FRCCurGroupPosition
{
	private readonly double[] mdblValues;

	internal FRCCurGroupPositionClass(double[] Values)
	{
		mdblValues = Values;
	}

	public object this[FRETypeCodeConstants Type] => FRCGroupPositionClass.View(mdblValues, new FRCConfigClass(), Type);
}
