/*
 * Sub-type change callback whose argument is typed FRCTPProgram, not the IProgram used by the
 * other collection callbacks.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramsEvents_SubTypeChangeEventHandler")]
public delegate void IProgramsEvents_SubTypeChangeEventHandler([MarshalAs(UnmanagedType.Interface)] FRCTPProgram Program);
