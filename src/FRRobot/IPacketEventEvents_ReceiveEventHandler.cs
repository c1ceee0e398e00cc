namespace FRRobot;

/// <summary>
/// Carries one packet the controller emitted.
/// </summary>
public delegate void IPacketEventEvents_ReceiveEventHandler(ref FRCPacket Packet);
