namespace FRRobot;

/// <summary>
/// A numeric register.
/// </summary>
public interface FRCRegNumeric : IRobotObject
{
	/// <summary>
	/// The register variable that holds this value.
	/// </summary>
	dynamic Parent { get; }
}
