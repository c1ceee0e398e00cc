namespace FRRobot;

/// <summary>
/// A list of values, numbered from 1.
/// </summary>
public interface FRCVector : IVector
{
	short Count { get; }
}
