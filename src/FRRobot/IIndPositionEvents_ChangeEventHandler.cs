namespace FRRobot;

/// <summary>
/// Raised when a group of an independent position changes.
/// </summary>
public delegate void IIndPositionEvents_ChangeEventHandler(short GroupNum);
