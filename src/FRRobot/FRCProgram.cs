namespace FRRobot;

/// <summary>
/// A program opened from the controller, of any kind.
/// </summary>
public interface FRCProgram : IProgram
{
	event IProgramEvents_AttrChangeEventHandler AttrChange;
	event IProgramEvents_DeleteEventHandler Delete;
	event IProgramEvents_RefreshEventHandler Refresh;
	event IProgramEvents_RefreshVarsEventHandler RefreshVars;
}
