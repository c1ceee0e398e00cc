namespace FRRobot;

/// <summary>
/// The robot's current position, read for a group in a display type.
/// </summary>
public interface FRCCurPosition : IRobotObject
{
	short NumGroups { get; }
	FRCCurGroupPosition this[short GroupNum, FRECurPositionConstants DisplayType] { get; }
}
