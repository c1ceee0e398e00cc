/*
 * Callback raised with the program that the collection reports as newly created.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramsEvents_CreateEventHandler")]
public delegate void IProgramsEvents_CreateEventHandler([MarshalAs(UnmanagedType.Interface)] IProgram Program);
