// Stand-in for the robot controller: see FRCRobotClass.
using System.Collections;

namespace FRRobot;

/// <summary>
/// The pipes registered on the controller: the joint-angle pipe, registered while the robot is
/// connected.
/// </summary>
internal class FRCPipesClass : FRCPipes
{
	private readonly FRCPipeClass[] mobjPipes;

	public event IPipesEvents_RegisterEventHandler Register;
	public event IPipesEvents_UnregisterEventHandler Unregister;

	internal FRCPipesClass(FRCRobotClass Robot)
	{
		mobjPipes = new[] { new FRCPipeClass(Robot, FREPipeIDConstants.frPipeJointAngleID) };
	}

	public IEnumerator GetEnumerator() => mobjPipes.GetEnumerator();

	/// <summary>
	/// The robot has moved a group: the monitored pipes may record its values.
	/// </summary>
	internal void Moved(short GroupNum, double[] Values, bool Arrived)
	{
		foreach (FRCPipeClass pipe in mobjPipes)
			pipe.Write(GroupNum, Values, Arrived);
	}
}
