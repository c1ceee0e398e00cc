/*
 * Callback for one program's attribute change, given which attribute changed.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramEvents_AttrChangeEventHandler")]
public delegate void IProgramEvents_AttrChangeEventHandler(FREAttributeConstants Attr);
