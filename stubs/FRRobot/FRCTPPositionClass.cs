// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections.Generic;
using System.Linq;

namespace FRRobot;

/// <summary>
/// A position of a TP program: one group position for each group it holds data for.
/// </summary>
internal class FRCTPPositionClass : FRCTPPosition
{
	private readonly FRCTPProgramClass mobjProgram;
	internal readonly List<FRCGroupPositionClass> Groups = new();

	public event ITPPositionEvents_ChangeEventHandler Change;

	/// <summary>
	/// Positions are neither deleted nor renumbered by the stand-in, so these events are kept but
	/// never raised.
	/// </summary>
	public event ITPPositionEvents_DeleteEventHandler Delete { add { } remove { } }
	public event ITPPositionEvents_RenumberEventHandler Renumber { add { } remove { } }

	internal FRCTPPositionClass(FRCTPProgramClass Program, int Id, string Comment)
	{
		mobjProgram = Program;
		this.Id = Id;
		this.Comment = Comment;
	}

	internal void LoadGroup(short GroupNum, double[] Values)
	{
		FRCGroupPositionClass group = GroupOf(GroupNum);
		if (Values != null)
			group.Load(Values);
	}

	private FRCGroupPositionClass GroupOf(short GroupNum)
	{
		FRCGroupPositionClass group = Groups.FirstOrDefault(g => g.GroupNum == GroupNum);
		if (group == null)
		{
			group = new FRCGroupPositionClass(mobjProgram.Robot, GroupNum, Id, OnGroupChange);
			Groups.Add(group);
		}
		return group;
	}

	private void OnGroupChange(short GroupNum)
	{
		mobjProgram.Robot.Post(Change, GroupNum);
		((FRCTPPositionsClass)mobjProgram.Positions).RaiseChange(this, GroupNum);
	}

	public int Id { get; }

	public string Comment { get; set; }

	public bool IsInitialized => Groups.Count > 0 && Groups.All(g => g.IsInitialized);

	public bool IsAtCurPosition => IsInitialized && Groups.All(g => g.IsAtCurPosition);

	/// <summary>
	/// The number of the program's positions that have this id: each is used by one motion line.
	/// </summary>
	public int ReferenceCount => mobjProgram.PositionList.Count(p => p.Id == Id);

	public bool this[short GroupNum] => Groups.Any(g => g.GroupNum == GroupNum);

	/// <summary>
	/// A group outside the program's group mask is not kept in the position: it reads as
	/// uninitialized.
	/// </summary>
	public FRCGroupPosition get_Group(short GroupNum)
	{
		if (!mobjProgram[GroupNum] && !this[GroupNum])
			return new FRCGroupPositionClass(mobjProgram.Robot, GroupNum, Id, null);
		return GroupOf(GroupNum);
	}

	public void Update() => Groups.ForEach(g => g.Update());

	public void Refresh() => Groups.ForEach(g => g.Refresh());

	public void Moveto()
	{
		if (!IsInitialized)
			throw new InvalidOperationException("Position is not initialized");
		Groups.ForEach(g => g.Moveto());
	}

	public void Record() => Groups.ForEach(g => g.Record());

	public void Uninitialize() => Groups.ForEach(g => g.Uninitialize());

	public void Copy(object Position) => Groups.ForEach(g => g.Copy(Position));
}
