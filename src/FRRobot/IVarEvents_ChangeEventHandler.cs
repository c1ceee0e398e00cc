/*
 * Parameterless callback for a variable's change event; it carries no data.
 */
using System.Runtime.InteropServices;

namespace FRRobot
{
	[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IVarEvents_ChangeEventHandler")]
	public delegate void IVarEvents_ChangeEventHandler();
}
