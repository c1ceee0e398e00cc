namespace FRRobot;

/// <summary>
/// One task running on the controller.
/// </summary>
public interface FRCTask : ITask
{
}
