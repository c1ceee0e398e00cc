// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// Data the controller shares with the connection: its option features.
/// </summary>
internal class FRCSynchDataClass : FRCSynchData
{
	private readonly FRCRobotClass mobjRobot;

	internal FRCSynchDataClass(FRCRobotClass Robot)
	{
		mobjRobot = Robot;
	}

	public FRCFeatures Features => new FRCFeaturesClass(mobjRobot.Features);
}
