namespace FRRobot;

/// <summary>
/// Reads or writes a batch of variables and positions in one call.
/// </summary>
public interface FRCScatteredAccess : IRobotObject
{
	void Refresh();
	void Update();
}
