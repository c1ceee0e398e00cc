namespace FRRobot;

/// <summary>
/// Raised when the KAREL program's subtype changes.
/// </summary>
public delegate void IKARELProgramEvents_SubTypeChangeEventHandler();
