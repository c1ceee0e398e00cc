namespace FRRobot;

/// <summary>
/// The controller's I/O types.
/// </summary>
public interface FRCIOTypes : IRobotObject
{
}
