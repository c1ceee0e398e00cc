/*
 * Sub-type change callback that passes the program as IProgram rather than FRCTPProgram.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramsEvents_SubTypeChange2EventHandler")]
public delegate void IProgramsEvents_SubTypeChange2EventHandler([MarshalAs(UnmanagedType.Interface)] IProgram Program);
