namespace FRRobot;

/// <summary>
/// The controller's alarm list.
/// </summary>
public interface FRCAlarms : IRobotObject
{
}
