namespace FRRobot;

/// <summary>
/// Carries a record read from a pipe: FRCPipeFields for a structure, FRCPipeField for a single value.
/// </summary>
public delegate void IPipeEvents_ReceiveEventHandler(FREPipeStateConstants State, object Data);
