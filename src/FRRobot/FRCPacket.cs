namespace FRRobot;

/// <summary>
/// A packet the controller emitted: its codes and its body.
/// </summary>
public interface FRCPacket : IRobotObject
{
	short SubSystemCode { get; }
	short RequestCode { get; }
	byte[] Body { get; }

	/// <summary>
	/// The Index-th field of the body, from 0; past the last field it throws.
	/// </summary>
	object DecodeBody(short Index);
}
