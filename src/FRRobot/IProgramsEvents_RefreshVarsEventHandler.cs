/*
 * Callback for a collection-level variable refresh, given the program the notice concerns.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramsEvents_RefreshVarsEventHandler")]
public delegate void IProgramsEvents_RefreshVarsEventHandler([MarshalAs(UnmanagedType.Interface)] IProgram Program);
