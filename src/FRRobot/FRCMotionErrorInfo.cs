namespace FRRobot;

/// <summary>
/// Why a position is not reachable.
/// </summary>
public interface FRCMotionErrorInfo : IRobotObject
{
}
