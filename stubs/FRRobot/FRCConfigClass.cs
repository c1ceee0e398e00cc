// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// The configuration of a Cartesian position, kept as its text.
/// </summary>
internal class FRCConfigClass : FRCConfig
{
	public string Text { get; set; } = "N U T, 0, 0, 0";

	public override string ToString() => Text;
}
