namespace FRRobot;

/// <summary>
/// The position of one motion group within a TP or independent position.
/// </summary>
public interface FRCGroupPosition : FRCPosition
{
}
