namespace FRRobot;

/// <summary>
/// Watches the packets the controller emits; Receive is raised for each packet whose codes match.
/// </summary>
public interface FRCPacketEvent : IRobotObject
{
	event IPacketEventEvents_ReceiveEventHandler Receive;
}
