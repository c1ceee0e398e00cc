/*
 * Callback for a collection-level attribute change, given the affected program and which of its
 * attributes changed.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramsEvents_AttrChangeEventHandler")]
public delegate void IProgramsEvents_AttrChangeEventHandler([MarshalAs(UnmanagedType.Interface)] IProgram Program, FREAttributeConstants Attr);
