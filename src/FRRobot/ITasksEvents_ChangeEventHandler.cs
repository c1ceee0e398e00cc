/*
 * Handler for task-collection change events. It receives the kind of change and the affected task
 * as a COM interface.
 */
using System.Runtime.InteropServices;

namespace FRRobot
{
	[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITasksEvents_ChangeEventHandler")]
	public delegate void ITasksEvents_ChangeEventHandler(FREStatusTypeConstants ChangeType, [MarshalAs(UnmanagedType.Interface)] FRCTask Task);
}
