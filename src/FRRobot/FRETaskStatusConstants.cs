namespace FRRobot;

/// <summary>
/// Execution state of a task.
/// </summary>
public enum FRETaskStatusConstants
{
	frStatusRunAccept,
	frStatusAborting,
	frStatusAborted,
	frStatusPaused,
	frStatusRunning,
	frStatusStarting,
}
