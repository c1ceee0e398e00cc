namespace FRRobot;

/// <summary>
/// Data the controller shares with the connection, such as its option features.
/// </summary>
public interface FRCSynchData : IRobotObject
{
	FRCFeatures Features { get; }
}
