// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections;
using System.Linq;

namespace FRRobot;

/// <summary>
/// The positions of a TP program, by id or by index from 0.
/// </summary>
internal class FRCTPPositionsClass : FRCTPPositions
{
	private readonly FRCTPProgramClass mobjProgram;

	public event ITPPositionsEvents_ChangeEventHandler Change;

	/// <summary>
	/// Positions are neither created, deleted nor renumbered by the stand-in, so these events are
	/// kept but never raised.
	/// </summary>
	public event ITPPositionsEvents_CreateEventHandler Create { add { } remove { } }
	public event ITPPositionsEvents_DeleteEventHandler Delete { add { } remove { } }
	public event ITPPositionsEvents_BeginRenumberAllEventHandler BeginRenumberAll { add { } remove { } }
	public event ITPPositionsEvents_RenumberEventHandler Renumber { add { } remove { } }
	public event ITPPositionsEvents_EndRenumberAllEventHandler EndRenumberAll { add { } remove { } }

	internal FRCTPPositionsClass(FRCTPProgramClass Program)
	{
		mobjProgram = Program;
	}

	public IEnumerator GetEnumerator() => mobjProgram.PositionList.ToArray().GetEnumerator();

	public FRCTPPosition this[object Id, object Index]
	{
		get
		{
			if (Id != null && Id != Type.Missing)
				return mobjProgram.PositionList.FirstOrDefault(p => p.Id == Convert.ToInt32(Id))
					?? throw new ArgumentException("Position P[" + Id + "] does not exist");
			int index = Convert.ToInt32(Index);
			if (index < 0 || index >= mobjProgram.PositionList.Count)
				throw new ArgumentException("Position index " + index + " is out of range");
			return mobjProgram.PositionList[index];
		}
	}

	public int Count => mobjProgram.PositionList.Count;

	internal void RaiseChange(FRCTPPosition Position, short GroupNum)
	{
		mobjProgram.Robot.Post(Change, Position, GroupNum);
	}
}
