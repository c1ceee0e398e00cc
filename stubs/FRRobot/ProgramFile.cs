// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace FRRobot;

/// <summary>
/// Reads and writes the stand-in's program files, one program a file, its kind by extension:
/// .tp a TP program, .pc a KAREL program, .vr variables only. Lines are "Key: value" attributes,
/// "P[id] G1 x y z w p r" or "P[id:comment] G1 *" positions (* for an uninitialized group) and
/// "Var NAME TYPE value" variables, where NAME may be STRUCT.FIELD. Lines starting with # are
/// skipped.
/// </summary>
internal static class ProgramFile
{
	internal static FREProgramTypeConstants? KindOf(string FileName)
	{
		switch (Path.GetExtension(FileName).ToLowerInvariant())
		{
			case ".tp": return FREProgramTypeConstants.frTPProgramType;
			case ".pc": return FREProgramTypeConstants.frKarelProgramType;
			case ".vr": return FREProgramTypeConstants.frVRProgramType;
			default: return null;
		}
	}

	internal static FRCProgramClass Read(FRCRobotClass Robot, string FileName)
	{
		string name = Path.GetFileNameWithoutExtension(FileName).ToUpperInvariant();
		FRCProgramClass program = KindOf(FileName) switch
		{
			FREProgramTypeConstants.frTPProgramType => new FRCTPProgramClass(Robot, name),
			FREProgramTypeConstants.frKarelProgramType => new FRCKARELProgramClass(Robot, name),
			_ => new FRCProgramClass(Robot, name),
		};
		var tp = program as FRCTPProgramClass;
		int lineNum = 0;
		foreach (string raw in File.ReadAllLines(FileName))
		{
			lineNum++;
			string line = raw.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
				continue;
			try
			{
				if (line.StartsWith("Var "))
				{
					string[] parts = line.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
					FRETypeCodeConstants type = TypeOf(parts[2]);
					program.AddVariable(parts[1], type, FRCVarClass.Convert(type, parts.Length > 3 ? parts[3] : ""));
				}
				else if (line.StartsWith("P[") && tp != null)
				{
					int close = line.IndexOf(']');
					string[] id = line.Substring(2, close - 2).Split(new[] { ':' }, 2);
					string[] parts = line.Substring(close + 1).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					short group = short.Parse(parts[0].TrimStart('G'));
					double[] values = parts[1] == "*" ? null : parts.Skip(1).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
					tp.AddPosition(int.Parse(id[0]), id.Length > 1 ? id[1] : "", group, values);
				}
				else
				{
					string[] kv = line.Split(new[] { ':' }, 2);
					program.SetAttribute(kv[0].Trim(), kv[1].Trim());
				}
			}
			catch (Exception ex) when (!(ex is InvalidDataException))
			{
				throw new InvalidDataException($"{Path.GetFileName(FileName)} line {lineNum}: not a program file line: {raw}");
			}
		}
		program.Created = File.GetCreationTime(FileName);
		program.LastModified = File.GetLastWriteTime(FileName);
		return program;
	}

	internal static void Write(FRCProgramClass Program, string FileName)
	{
		File.WriteAllLines(FileName, Lines(Program));
	}

	internal static List<string> Lines(FRCProgramClass Program)
	{
		var lines = new List<string>();
		foreach (KeyValuePair<string, string> attribute in Program.Attributes())
			lines.Add(attribute.Key + ": " + attribute.Value);
		if (Program is FRCTPProgramClass tp)
			lines.AddRange(tp.PositionLines());
		foreach (KeyValuePair<string, FRCVarClass.Cell> v in Program.VariableCells)
			lines.Add($"Var {v.Key} {TypeWord(v.Value.TypeCode)} {System.Convert.ToString(v.Value.Value, CultureInfo.InvariantCulture)}");
		return lines;
	}

	private static readonly string[] TYPE_WORDS = { "INTEGER", "REAL", "BOOLEAN", "STRING" };
	private static readonly FRETypeCodeConstants[] TYPE_CODES = { FRETypeCodeConstants.frIntegerType, FRETypeCodeConstants.frRealType, FRETypeCodeConstants.frBooleanType, FRETypeCodeConstants.frStringType };

	private static FRETypeCodeConstants TypeOf(string Word)
	{
		int i = Array.IndexOf(TYPE_WORDS, Word.ToUpperInvariant());
		if (i < 0)
			throw new InvalidDataException("Unknown variable type " + Word);
		return TYPE_CODES[i];
	}

	internal static string TypeWord(FRETypeCodeConstants Type) => TYPE_WORDS[Array.IndexOf(TYPE_CODES, Type)];
}
