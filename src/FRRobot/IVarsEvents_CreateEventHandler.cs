/*
 * Callback for a variable-collection create event. The new variable arrives by reference as an
 * IDispatch object.
 */
using System.Runtime.InteropServices;

namespace FRRobot
{
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IVarsEvents_CreateEventHandler")]
    public delegate void IVarsEvents_CreateEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object Var);
}
