namespace FRRobot;

/// <summary>
/// What a task or program ignores: a pause or abort that comes from an error, or from a command.
/// </summary>
public enum FRETaskIgnoreConstants
{
	frIgnoreAny,
	frIgnoreError,
	frIgnoreCommand,
	frIgnoreTPEnable,
	frIgnoreTPDisable,
	frIgnoreShift,
}
