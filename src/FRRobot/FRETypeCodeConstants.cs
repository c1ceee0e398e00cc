namespace FRRobot;

/// <summary>
/// Type codes of variables, pipe fields and position formats.
/// </summary>
public enum FRETypeCodeConstants
{
	frIntegerType = 16,
	frRealType = 17,
	frBooleanType = 18,
	frStringType = 23,
	frShortType = 24,
	frByteType = 25,
	frXyzWpr = 2,
	frJoint = 9,
	frTransform = 1,
	frExtXyzWpr = 6,
	frExtTransform = 5,
	frStructureType = 28,
}
