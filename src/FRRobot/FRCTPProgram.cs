namespace FRRobot;

/// <summary>
/// A teach pendant program, with its positions.
/// </summary>
public interface FRCTPProgram : ITPProgram
{
	event ITPProgramEvents_AttrChangeEventHandler AttrChange;
	event ITPProgramEvents_DeleteEventHandler Delete;
	event ITPProgramEvents_RefreshEventHandler Refresh;
	event ITPProgramEvents_RefreshVarsEventHandler RefreshVars;
	event ITPProgramEvents_RenameEventHandler Rename;
	event ITPProgramEvents_SubTypeChangeEventHandler SubTypeChange;
}
