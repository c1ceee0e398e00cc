// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// Joint view of a group's six axis values; it reads and writes the array it is given.
/// </summary>
internal class FRCJointClass : FRCJoint
{
	private readonly double[] mdblValues;

	internal FRCJointClass(double[] Values)
	{
		mdblValues = Values;
	}

	public short Count => (short)mdblValues.Length;

	public double this[short AxisNum]
	{
		get => mdblValues[AxisNum - 1];
		set => mdblValues[AxisNum - 1] = value;
	}
}
