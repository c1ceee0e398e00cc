namespace FRRobot;

/// <summary>
/// The controller's task list; Change is raised while the list is monitored.
/// </summary>
public interface FRCTasks : ITasks
{
	event ITasksEvents_ChangeEventHandler Change;
}
