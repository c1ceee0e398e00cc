namespace FRRobot;

/// <summary>
/// A collection of variables: a program's, or the fields of a structure.
/// </summary>
public interface FRCVars : IVars
{
}
