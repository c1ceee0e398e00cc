namespace FRRobot;

/// <summary>
/// A data pipe; while it is monitored, each record the controller writes to it arrives through Receive.
/// </summary>
public interface FRCPipe : IRobotObject
{
	FREPipeIDConstants Id { get; }
	bool IsMonitoring { get; }
	string TypeName { get; }
	string TypeProgName { get; }
	void StartMonitor(int Latency);
	void StopMonitor();

	/// <summary>
	/// Drops the records waiting in the pipe.
	/// </summary>
	void Flush();

	event IPipeEvents_ReceiveEventHandler Receive;
}
