/*
 * Callback for a collection-level refresh, receiving the program the refresh concerns.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramsEvents_RefreshEventHandler")]
public delegate void IProgramsEvents_RefreshEventHandler([MarshalAs(UnmanagedType.Interface)] IProgram Program);
