namespace FRRobot;

/// <summary>
/// A system position: a position register or a frame.
/// </summary>
public interface FRCSysPosition : IPosition2
{
}
