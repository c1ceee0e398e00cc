namespace FRRobot;

/// <summary>
/// The option features loaded on the controller, by feature code such as "R709".
/// </summary>
public interface FRCFeatures : IRobotObject
{
	bool get_IsValid(string Code);
}
