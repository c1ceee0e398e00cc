// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// A group's position carried in a pipe record, read in the Joint or XyzWpr view.
/// </summary>
internal class FRCPipePositionClass : FRCPipePosition
{
	private readonly double[] mdblValues;

	internal FRCPipePositionClass(short GroupNum, double[] Values)
	{
		this.GroupNum = GroupNum;
		mdblValues = Values;
	}

	public bool IsInitialized => true;

	public short GroupNum { get; }

	public object this[FRETypeCodeConstants Type] => FRCGroupPositionClass.View(mdblValues, new FRCConfigClass(), Type);
}
