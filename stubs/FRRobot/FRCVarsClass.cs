// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace FRRobot;

/// <summary>
/// The variables of a program, or the fields of one of its structures: FRCVar items and nested
/// FRCVars, by field name or by index from 1.
/// </summary>
internal class FRCVarsClass : FRCVars
{
	private readonly FRCProgramClass mobjProgram;
	private readonly string mstrPrefix;
	private readonly List<object> mobjItems = new();

	internal FRCVarsClass(FRCProgramClass Program, string Prefix)
	{
		mobjProgram = Program;
		mstrPrefix = Prefix;
		var structures = new HashSet<string>();
		foreach (KeyValuePair<string, FRCVarClass.Cell> cell in Program.VariableCells.Where(c => c.Key.StartsWith(Prefix)))
		{
			string rest = cell.Key.Substring(Prefix.Length);
			int dot = rest.IndexOf('.');
			if (dot < 0)
				mobjItems.Add(new FRCVarClass(Program, cell.Key, cell.Value));
			else if (structures.Add(rest.Substring(0, dot)))
				mobjItems.Add(new FRCVarsClass(Program, Prefix + rest.Substring(0, dot + 1)));
		}
	}

	/// <summary>
	/// The structure's name; the program's name for its whole list of variables.
	/// </summary>
	public string VarName => mstrPrefix.Length == 0 ? mobjProgram.Name : mstrPrefix.TrimEnd('.');

	internal string FieldName => VarName.Substring(VarName.LastIndexOf('.') + 1);

	public bool NoRefresh { get; set; }

	public bool NoUpdate { get; set; }

	public short Count => (short)mobjItems.Count;

	public IEnumerator GetEnumerator() => mobjItems.GetEnumerator();

	public object this[object Name, object Index]
	{
		get
		{
			if (Name != null && Name != Type.Missing)
				return mobjItems.FirstOrDefault(i => string.Equals(i is FRCVarClass v ? v.FieldName : ((FRCVarsClass)i).FieldName, Convert.ToString(Name), StringComparison.OrdinalIgnoreCase))
					?? throw new ArgumentException("Variable " + Name + " does not exist");
			int index = Convert.ToInt32(Index);
			if (index < 1 || index > mobjItems.Count)
				throw new ArgumentException("Variable index " + index + " is out of range");
			return mobjItems[index - 1];
		}
	}

	public void Refresh()
	{
		foreach (dynamic item in mobjItems)
			item.Refresh();
	}

	public void Update()
	{
		foreach (dynamic item in mobjItems)
			item.Update();
	}

	public void Copy(FRCVars SourceVars)
	{
		foreach (object item in mobjItems)
		{
			if (item is FRCVarClass v)
				v.Copy((FRCVar)SourceVars[v.FieldName, Type.Missing]);
			else
				((FRCVarsClass)item).Copy((FRCVars)SourceVars[((FRCVarsClass)item).FieldName, Type.Missing]);
		}
	}
}
