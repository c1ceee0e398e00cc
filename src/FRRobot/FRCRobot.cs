namespace FRRobot;

/// <summary>
/// The robot controller connection; the program makes it and reaches every other object through it.
/// </summary>
public interface FRCRobot : IRobot2
{
	event IRobotEvents_DisconnectEventHandler Disconnect;
	event IRobotEvents_ErrorEventHandler Error;
}
