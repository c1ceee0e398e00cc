using System.Collections;
namespace FRRobot;

/// <summary>
/// The fields of a pipe record or of a structure field.
/// </summary>
public interface IPipeFields : IRobotObject, IEnumerable
{
	string FieldName { get; }
	string FullName { get; }
	object this[object Name] { get; }
}
