namespace FRRobot;

/// <summary>
/// A table of system positions.
/// </summary>
public interface FRCSysPositions : ISysPositions
{
}
