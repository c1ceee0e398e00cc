namespace FRRobot;

/// <summary>
/// Base of the variable interfaces IVar and IVars.
/// </summary>
public interface IVarObject : IRobotObject
{
}
