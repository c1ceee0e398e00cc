/*
 * Parameterless callback for a single program's variable-refresh event.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramEvents_RefreshVarsEventHandler")]
public delegate void IProgramEvents_RefreshVarsEventHandler();
