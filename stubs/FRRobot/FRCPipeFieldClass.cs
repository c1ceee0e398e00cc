// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// One value of a pipe record, as the controller wrote it.
/// </summary>
internal class FRCPipeFieldClass : FRCPipeField
{
	internal FRCPipeFieldClass(string ParentName, string FieldName, FRETypeCodeConstants TypeCode, string TypeName, object Value)
	{
		FullName = ParentName + "." + FieldName;
		this.FieldName = FieldName;
		this.TypeCode = TypeCode;
		this.TypeName = TypeName;
		this.Value = Value;
	}

	public string FieldName { get; }

	public string FullName { get; }

	public FRETypeCodeConstants TypeCode { get; }

	public string TypeName { get; }

	public bool IsInitialized => true;

	public dynamic Value { get; }
}
