namespace FRRobot;

/// <summary>
/// An I/O signal of the controller.
/// </summary>
public interface FRCPLCIOSignal : IRobotObject
{
}
