namespace FRRobot;

/// <summary>
/// A position carried in a pipe record.
/// </summary>
public interface FRCPipePosition : IRobotObject
{
	bool IsInitialized { get; }
	short GroupNum { get; }
	object this[FRETypeCodeConstants Type] { get; }
}
