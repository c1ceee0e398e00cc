// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FRRobot;

/// <summary>
/// A program on the controller; on its own, a program of variables only (.vr).
/// </summary>
internal class FRCProgramClass : FRCProgram
{
	protected readonly FRCRobotClass mobjRobot;
	private string mstrComment = "";
	private bool mblnInvisible;

	/// <summary>
	/// The program's variables by name, STRUCT.FIELD for a structure's field, in file order.
	/// </summary>
	internal readonly List<KeyValuePair<string, FRCVarClass.Cell>> VariableCells = new();

	public event IProgramEvents_AttrChangeEventHandler AttrChange;
	public event IProgramEvents_DeleteEventHandler Delete;
	public event IProgramEvents_RefreshEventHandler Refresh;
	public event IProgramEvents_RefreshVarsEventHandler RefreshVars;

	internal FRCProgramClass(FRCRobotClass Robot, string Name)
	{
		mobjRobot = Robot;
		this.Name = Name;
	}

	internal FRCRobotClass Robot => mobjRobot;

	internal virtual FREProgramTypeConstants ProgramType => FREProgramTypeConstants.frVRProgramType;

	public string Name { get; }

	public FRCVars Variables => new FRCVarsClass(this, "");

	public string Comment
	{
		get => mstrComment;
		set
		{
			mstrComment = value;
			Changed(FREAttributeConstants.frCommentAttr);
		}
	}

	public object Created { get; internal set; } = DateTime.Now;

	public object LastModified { get; internal set; } = DateTime.Now;

	public int Size => ProgramFile.Lines(this).Sum(l => l.Length + 1);

	public bool Invisible
	{
		get => mblnInvisible;
		set
		{
			mblnInvisible = value;
			Changed(FREAttributeConstants.frInvisibleAttr);
		}
	}

	/// <summary>
	/// Writes the program into the controller's folder as FileName; the standard option refuses
	/// to overwrite a file. File names are not case sensitive on the controller.
	/// </summary>
	public void Save(string FileName, object Option, object SaveClass)
	{
		string path = Directory.GetFiles(mobjRobot.Folder).FirstOrDefault(f => string.Equals(Path.GetFileName(f), Path.GetFileName(FileName), StringComparison.OrdinalIgnoreCase))
			?? Path.Combine(mobjRobot.Folder, Path.GetFileName(FileName));
		if (File.Exists(path) && !(Option is FRESaveOptionConstants option && option == FRESaveOptionConstants.frOverwriteSave))
			throw new IOException("File already exists: " + Path.GetFileName(FileName));
		ProgramFile.Write(this, path);
	}

	internal void AddVariable(string Name, FRETypeCodeConstants Type, object Value)
	{
		VariableCells.Add(new KeyValuePair<string, FRCVarClass.Cell>(Name.ToUpperInvariant(), new FRCVarClass.Cell { TypeCode = Type, Value = Value }));
	}

	/// <summary>
	/// Takes one "Key: value" line of a program file.
	/// </summary>
	internal virtual void SetAttribute(string Key, string Value)
	{
		switch (Key)
		{
			case "Comment":
				mstrComment = Value;
				break;
			case "Invisible":
				mblnInvisible = bool.Parse(Value);
				break;
			default:
				throw new InvalidDataException("Unknown attribute " + Key);
		}
	}

	internal virtual IEnumerable<KeyValuePair<string, string>> Attributes()
	{
		yield return new("Comment", mstrComment);
		yield return new("Invisible", mblnInvisible.ToString());
	}

	/// <summary>
	/// Reports a changed attribute to the program's and the program list's handlers.
	/// </summary>
	internal virtual void Changed(FREAttributeConstants Attr)
	{
		LastModified = DateTime.Now;
		mobjRobot.Post(AttrChange, Attr);
		mobjRobot.ProgramList?.RaiseAttrChange(this, Attr);
	}

	internal virtual void Deleted()
	{
		mobjRobot.Post(Delete);
	}

	/// <summary>
	/// Reports that the program's variables were written.
	/// </summary>
	internal virtual void VariablesChanged()
	{
		mobjRobot.Post(RefreshVars);
	}
}
