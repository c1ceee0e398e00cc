/*
 * Parameterless callback raised for a single program's refresh event.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramEvents_RefreshEventHandler")]
public delegate void IProgramEvents_RefreshEventHandler();
