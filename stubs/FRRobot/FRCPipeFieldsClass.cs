// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections;
using System.Linq;

namespace FRRobot;

/// <summary>
/// The fields of a pipe record, by field name.
/// </summary>
internal class FRCPipeFieldsClass : FRCPipeFields
{
	private readonly FRCPipeFieldClass[] mobjFields;

	internal FRCPipeFieldsClass(string Name, params FRCPipeFieldClass[] Fields)
	{
		FullName = Name;
		FieldName = Name;
		mobjFields = Fields;
	}

	public string FieldName { get; }

	public string FullName { get; }

	public object this[object Name] => mobjFields.FirstOrDefault(f => string.Equals(f.FieldName, (string)Name, StringComparison.OrdinalIgnoreCase))
		?? throw new ArgumentException("Field " + Name + " does not exist");

	public IEnumerator GetEnumerator() => mobjFields.GetEnumerator();
}
