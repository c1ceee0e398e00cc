namespace FRRobot;

/// <summary>
/// One group's position, in the representation its Type gives.
/// </summary>
public interface FRCPosition : IPosition2
{
	bool IsAtCurPosition { get; }
}
