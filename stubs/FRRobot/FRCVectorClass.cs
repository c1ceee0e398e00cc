// Stand-in for the robot controller: see FRCRobotClass.
using System.Collections;

namespace FRRobot;

/// <summary>
/// A list of values, numbered from 1; as FRCJoint, a group's joint values. It reads and writes the
/// array it is given.
/// </summary>
internal class FRCVectorClass : FRCVector, FRCJoint
{
	private readonly double[] mdblValues;

	internal FRCVectorClass(double[] Values)
	{
		mdblValues = Values;
	}

	public short Count => (short)mdblValues.Length;

	public double this[short ValueNum]
	{
		get => mdblValues[ValueNum - 1];
		set => mdblValues[ValueNum - 1] = value;
	}

	public double X { get => this[1]; set => this[1] = value; }
	public double Y { get => this[2]; set => this[2] = value; }
	public double Z { get => this[3]; set => this[3] = value; }

	public object Parent => null;

	public IEnumerator GetEnumerator() => mdblValues.GetEnumerator();
}
