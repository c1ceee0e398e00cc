namespace FRRobot;

/// <summary>
/// Base of every controller object interface.
/// </summary>
public interface IRobotObject
{
}
