namespace FRRobot;

/// <summary>
/// A position as joint values, numbered from 1.
/// </summary>
public interface FRCJoint : IRobotObject
{
	short Count { get; }
	double this[short AxisNum] { get; set; }
}
