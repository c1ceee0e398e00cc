namespace FRRobot;

/// <summary>
/// Information about the controller system.
/// </summary>
public interface FRCSysInfo : IRobotObject
{
}
