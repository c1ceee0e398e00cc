namespace FRRobot;

/// <summary>
/// One group of an independent position.
/// </summary>
public interface FRCIndGroupPosition : FRCGroupPosition
{
	short GroupNum { get; }

	event ISysGroupPositionEvents_ChangeEventHandler Change;
}
