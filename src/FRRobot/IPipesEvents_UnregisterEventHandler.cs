namespace FRRobot;

/// <summary>
/// Raised when a pipe is unregistered.
/// </summary>
public delegate void IPipesEvents_UnregisterEventHandler(FRCPipe Pipe);
