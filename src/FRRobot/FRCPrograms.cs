namespace FRRobot;

/// <summary>
/// The programs loaded on the controller, with the events of the list.
/// </summary>
public interface FRCPrograms : IPrograms
{
	event IProgramsEvents_CreateEventHandler Create;
	event IProgramsEvents_DeleteEventHandler Delete;
	event IProgramsEvents_AttrChangeEventHandler AttrChange;
	event IProgramsEvents_SelectEventHandler Select;
	event IProgramsEvents_RenameEventHandler Rename;
	event IProgramsEvents_RefreshEventHandler Refresh;
	event IProgramsEvents_RefreshVarsEventHandler RefreshVars;
	event IProgramsEvents_SubTypeChangeEventHandler SubTypeChange;
	event IProgramsEvents_SubTypeChange2EventHandler SubTypeChange2;
}
