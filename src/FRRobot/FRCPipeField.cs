namespace FRRobot;

/// <summary>
/// One value of a pipe record.
/// </summary>
public interface FRCPipeField : IPipeField
{
}
