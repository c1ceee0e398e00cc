/*
 * Callback for a rename notice from the collection, given the program concerned.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramsEvents_RenameEventHandler")]
public delegate void IProgramsEvents_RenameEventHandler([MarshalAs(UnmanagedType.Interface)] IProgram Program);
