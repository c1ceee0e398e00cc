namespace FRRobot;

/// <summary>
/// The current position of one motion group.
/// </summary>
public interface FRCCurGroupPosition : IRobotObject
{
	/// <summary>
	/// The position in the requested representation (FRCJoint, FRCXyzWpr).
	/// </summary>
	object this[FRETypeCodeConstants Type] { get; }
}
