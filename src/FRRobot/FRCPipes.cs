using System.Collections;
namespace FRRobot;

/// <summary>
/// The data pipes registered on the controller.
/// </summary>
public interface FRCPipes : IRobotObject, IEnumerable
{
	event IPipesEvents_RegisterEventHandler Register;
	event IPipesEvents_UnregisterEventHandler Unregister;
}
