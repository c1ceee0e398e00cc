// Stand-in for the robot controller: see FRCRobotClass.
using System;

namespace FRRobot;

/// <summary>
/// Watches the packets the controller emits while a handler is attached to Receive, and raises
/// Receive for each whose codes match; a code left out matches any.
/// </summary>
internal class FRCPacketEventClass : FRCPacketEvent
{
	private readonly FRCRobotClass mobjRobot;
	private readonly short? mintSubSystemCode;
	private readonly short? mintRequestCode;
	private readonly object mobjLock = new();
	private IPacketEventEvents_ReceiveEventHandler mobjReceive;

	internal FRCPacketEventClass(FRCRobotClass Robot, object SubSystemCode, object RequestCode)
	{
		mobjRobot = Robot;
		mintSubSystemCode = Code(SubSystemCode);
		mintRequestCode = Code(RequestCode);
	}

	private static short? Code(object Code)
	{
		if (Code == null || Code == Type.Missing)
			return null;
		return Convert.ToInt16(Code);
	}

	public event IPacketEventEvents_ReceiveEventHandler Receive
	{
		add
		{
			lock (mobjLock)
			{
				if (mobjReceive == null)
					mobjRobot.PacketEmitted += Emitted;
				mobjReceive += value;
			}
		}
		remove
		{
			lock (mobjLock)
			{
				mobjReceive -= value;
				if (mobjReceive == null)
					mobjRobot.PacketEmitted -= Emitted;
			}
		}
	}

	private void Emitted(FRCPacketClass Packet)
	{
		if ((mintSubSystemCode == null || mintSubSystemCode == Packet.SubSystemCode)
			&& (mintRequestCode == null || mintRequestCode == Packet.RequestCode))
			mobjRobot.Post(mobjReceive, Packet);
	}
}
