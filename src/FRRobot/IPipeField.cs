namespace FRRobot;

/// <summary>
/// One value of a pipe record.
/// </summary>
public interface IPipeField : IRobotObject
{
	string FieldName { get; }
	string FullName { get; }
	FRETypeCodeConstants TypeCode { get; }
	string TypeName { get; }
	bool IsInitialized { get; }
	dynamic Value { get; }
}
