namespace FRRobot;

/// <summary>
/// An error the controller reports through the robot's Error event.
/// </summary>
public interface FRCRobotErrorInfo : IRobotObject
{
	string Description { get; }
}
