namespace FRRobot;

/// <summary>
/// Raised when the TP program is renamed.
/// </summary>
public delegate void ITPProgramEvents_RenameEventHandler();
