// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// The robot's current position, read group by group.
/// </summary>
internal class FRCCurPositionClass : FRCCurPosition
{
	private readonly FRCRobotClass mobjRobot;

	internal FRCCurPositionClass(FRCRobotClass Robot)
	{
		mobjRobot = Robot;
	}

	public short NumGroups => mobjRobot.NumGroups;

	public FRCCurGroupPosition this[short GroupNum, FRECurPositionConstants DisplayType] => new FRCCurGroupPositionClass(mobjRobot.Current(GroupNum));
}
