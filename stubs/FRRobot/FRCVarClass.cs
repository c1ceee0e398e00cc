// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Globalization;

namespace FRRobot;

/// <summary>
/// One variable or structure field. Value is this object's copy: setting it writes it to the
/// controller unless NoUpdate is set, Update writes it, Refresh reads the controller's value.
/// </summary>
internal class FRCVarClass : FRCVar
{
	/// <summary>
	/// A variable's value as the controller holds it.
	/// </summary>
	internal class Cell
	{
		internal FRETypeCodeConstants TypeCode;
		internal object Value;
	}

	private readonly FRCProgramClass mobjProgram;
	private readonly Cell mobjCell;
	private object mobjValue;

	internal FRCVarClass(FRCProgramClass Program, string VarName, Cell Cell)
	{
		mobjProgram = Program;
		this.VarName = VarName;
		mobjCell = Cell;
		mobjValue = Cell.Value;
	}

	/// <summary>
	/// Value converted to the variable's type; it throws when Value is not of that kind. An empty
	/// text leaves a variable that is not a string uninitialized.
	/// </summary>
	internal static object Convert(FRETypeCodeConstants Type, object Value)
	{
		if (Type != FRETypeCodeConstants.frStringType && Value is string s && s.Trim().Length == 0)
			return null;
		switch (Type)
		{
			case FRETypeCodeConstants.frIntegerType:
				return System.Convert.ToInt32(Value, CultureInfo.InvariantCulture);
			case FRETypeCodeConstants.frRealType:
				return System.Convert.ToSingle(Value, CultureInfo.InvariantCulture);
			case FRETypeCodeConstants.frBooleanType:
				return System.Convert.ToBoolean(Value, CultureInfo.InvariantCulture);
			default:
				return System.Convert.ToString(Value, CultureInfo.InvariantCulture);
		}
	}

	public string FieldName => VarName.Substring(VarName.LastIndexOf('.') + 1);

	public string VarName { get; }

	public bool IsMonitoring { get; private set; }

	public bool NoRefresh { get; set; }

	public bool NoUpdate { get; set; }

	public void StartMonitor(int Latency) => IsMonitoring = true;

	public void StopMonitor() => IsMonitoring = false;

	public object Value
	{
		get => mobjValue;
		set
		{
			mobjValue = Convert(mobjCell.TypeCode, value);
			if (!NoUpdate)
				Update();
		}
	}

	public FRETypeCodeConstants TypeCode => mobjCell.TypeCode;

	public string TypeName => ProgramFile.TypeWord(mobjCell.TypeCode);

	public object MaxValue => mobjCell.TypeCode switch
	{
		FRETypeCodeConstants.frIntegerType => int.MaxValue,
		FRETypeCodeConstants.frRealType => float.MaxValue,
		_ => null,
	};

	public object MinValue => mobjCell.TypeCode switch
	{
		FRETypeCodeConstants.frIntegerType => int.MinValue,
		FRETypeCodeConstants.frRealType => float.MinValue,
		_ => null,
	};

	public bool IsInitialized => mobjValue != null;

	public void Refresh()
	{
		mobjValue = mobjCell.Value;
	}

	public void Update()
	{
		mobjCell.Value = mobjValue;
		mobjProgram.VariablesChanged();
	}

	public void Copy(FRCVar SourceVar)
	{
		Value = SourceVar.Value;
	}
}
