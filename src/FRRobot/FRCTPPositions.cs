/*
 * Adds to ITPPositions the events a listener can subscribe to: change, creation and deletion of
 * positions, and renumbering, singly or across the whole list.
 */
namespace FRRobot;

/// <summary>
/// The positions of a TP program.
/// </summary>
public interface FRCTPPositions : ITPPositions
{
	event ITPPositionsEvents_ChangeEventHandler Change;
	event ITPPositionsEvents_CreateEventHandler Create;
	event ITPPositionsEvents_DeleteEventHandler Delete;
	event ITPPositionsEvents_BeginRenumberAllEventHandler BeginRenumberAll;
	event ITPPositionsEvents_RenumberEventHandler Renumber;
	event ITPPositionsEvents_EndRenumberAllEventHandler EndRenumberAll;
}
