/*
 * Parameterless callback raised when a system group position reports a change.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ISysGroupPositionEvents_ChangeEventHandler")]
public delegate void ISysGroupPositionEvents_ChangeEventHandler();
