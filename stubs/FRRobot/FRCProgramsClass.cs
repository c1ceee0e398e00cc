// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace FRRobot;

/// <summary>
/// The programs loaded on the controller, looked up by name whatever its case.
/// </summary>
internal class FRCProgramsClass : FRCPrograms
{
	private readonly FRCRobotClass mobjRobot;
	private readonly List<FRCProgramClass> mobjPrograms = new();
	private string mstrSelected = "";

	public event IProgramsEvents_CreateEventHandler Create;
	public event IProgramsEvents_DeleteEventHandler Delete;
	public event IProgramsEvents_AttrChangeEventHandler AttrChange;
	public event IProgramsEvents_SelectEventHandler Select;
	public event IProgramsEvents_SubTypeChangeEventHandler SubTypeChange;
	public event IProgramsEvents_SubTypeChange2EventHandler SubTypeChange2;
	public event IProgramsEvents_RefreshVarsEventHandler RefreshVars;

	/// <summary>
	/// Programs are never renamed or refreshed from outside by the stand-in, so these events are
	/// kept but never raised.
	/// </summary>
	public event IProgramsEvents_RenameEventHandler Rename { add { } remove { } }
	public event IProgramsEvents_RefreshEventHandler Refresh { add { } remove { } }

	internal FRCProgramsClass(FRCRobotClass Robot)
	{
		mobjRobot = Robot;
	}

	private FRCProgramClass Find(string Name)
	{
		lock (mobjPrograms)
			return mobjPrograms.FirstOrDefault(p => string.Equals(p.Name, Name, StringComparison.OrdinalIgnoreCase));
	}

	/// <summary>
	/// Adds a program, or replaces the one of the same name; variables only (.vr) of a KAREL
	/// program become that program's variables. Returns the program kept.
	/// </summary>
	internal FRCProgramClass Add(FRCProgramClass Program)
	{
		if (Find(Program.Name) is FRCKARELProgramClass karel && Program.ProgramType == FREProgramTypeConstants.frVRProgramType)
		{
			karel.VariableCells.Clear();
			karel.VariableCells.AddRange(Program.VariableCells);
			return karel;
		}
		lock (mobjPrograms)
		{
			mobjPrograms.RemoveAll(p => string.Equals(p.Name, Program.Name, StringComparison.OrdinalIgnoreCase));
			mobjPrograms.Add(Program);
		}
		if (mstrSelected.Length == 0 && Program is FRCTPProgramClass)
			mstrSelected = Program.Name;
		return Program;
	}

	/// <summary>
	/// The visible programs; an invisible one is reached by name only.
	/// </summary>
	public IEnumerator GetEnumerator()
	{
		lock (mobjPrograms)
			return mobjPrograms.Where(p => !p.Invisible).ToArray().GetEnumerator();
	}

	public IProgram this[object Name, object NewReference, object AccessMode, object RejectMode]
	{
		get
		{
			FRCProgramClass program = Find(Convert.ToString(Name)) ?? throw new ArgumentException("Program does not exist: " + Name);
			if (program is FRCTPProgramClass tp && AccessMode is FREAccessModeConstants mode)
				tp.ReOpen(mode, FRERejectModeConstants.frNoReject);
			return program;
		}
	}

	public string Selected
	{
		get => mstrSelected;
		set
		{
			if (Find(value) == null)
				throw new ArgumentException("Program does not exist: " + value);
			mstrSelected = Find(value).Name;
			mobjRobot.Post(Select);
		}
	}

	public void Remove(string Name)
	{
		FRCProgramClass program = Find(Name) ?? throw new ArgumentException("Program does not exist: " + Name);
		lock (mobjPrograms)
			mobjPrograms.Remove(program);
		if (string.Equals(mstrSelected, program.Name, StringComparison.OrdinalIgnoreCase))
			mstrSelected = "";
		program.Deleted();
		mobjRobot.Post(Delete, program);
	}

	internal void RaiseCreate(IProgram Program) => mobjRobot.Post(Create, Program);

	internal void RaiseRefreshVars(FRCProgramClass Program)
	{
		Program.VariablesChanged();
		mobjRobot.Post(RefreshVars, Program);
	}

	internal void RaiseAttrChange(IProgram Program, FREAttributeConstants Attr) => mobjRobot.Post(AttrChange, Program, Attr);

	internal void RaiseSubTypeChange(FRCTPProgramClass Program)
	{
		mobjRobot.Post(SubTypeChange, Program);
		mobjRobot.Post(SubTypeChange2, Program);
	}
}
