namespace FRRobot;

/// <summary>
/// Raised when a pipe is registered.
/// </summary>
public delegate void IPipesEvents_RegisterEventHandler(FRCPipe Pipe);
