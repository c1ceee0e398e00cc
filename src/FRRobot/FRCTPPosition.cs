using System.Runtime.InteropServices;

namespace FRRobot;

/// <summary>
/// A position of a TP program; it holds one group position for each motion group in its mask.
/// </summary>
public interface FRCTPPosition : IRobotObject
{
	int Id { get; }
	string Comment { get; set; }
	bool IsInitialized { get; }
	bool IsAtCurPosition { get; }

	/// <summary>
	/// How many lines of the program use this position.
	/// </summary>
	int ReferenceCount { get; }

	/// <summary>
	/// True when the position holds data for the group.
	/// </summary>
	bool this[short GroupNum] { get; }

	FRCGroupPosition get_Group(short GroupNum);
	void Update();
	void Refresh();
	void Moveto();
	void Record();
	void Uninitialize();
	void Copy([In][MarshalAs(UnmanagedType.IDispatch)] object Position);

	event ITPPositionEvents_ChangeEventHandler Change;
	event ITPPositionEvents_DeleteEventHandler Delete;
	event ITPPositionEvents_RenumberEventHandler Renumber;
}
