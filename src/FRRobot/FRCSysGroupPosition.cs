namespace FRRobot;

/// <summary>
/// One group of a system position.
/// </summary>
public interface FRCSysGroupPosition : FRCPosition
{
	/// <summary>
	/// The system position this group belongs to.
	/// </summary>
	dynamic Parent { get; }

	short GroupNum { get; }
}
