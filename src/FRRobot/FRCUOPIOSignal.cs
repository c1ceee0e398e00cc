namespace FRRobot;

/// <summary>
/// An I/O signal of the controller.
/// </summary>
public interface FRCUOPIOSignal : IRobotObject
{
	/// <summary>
	/// The signal list the signal belongs to; its Parent is the I/O type.
	/// </summary>
	dynamic Parent { get; }

	int LogicalNum { get; }
}
