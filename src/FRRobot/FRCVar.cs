namespace FRRobot;

/// <summary>
/// One variable or structure field.
/// </summary>
public interface FRCVar : IVar
{
}
