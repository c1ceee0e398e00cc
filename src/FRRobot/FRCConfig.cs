namespace FRRobot;

/// <summary>
/// The arm configuration of a Cartesian position, e.g. "N U T, 0, 0, 0".
/// </summary>
public interface FRCConfig : IRobotObject
{
	string Text { get; set; }
}
