namespace FRRobot;

/// <summary>
/// The fields of a pipe record.
/// </summary>
public interface FRCPipeFields : IPipeFields
{
}
