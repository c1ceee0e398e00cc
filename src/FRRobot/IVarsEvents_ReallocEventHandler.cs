/*
 * Delegate signature for the Realloc event, receiving the variable by reference as IDispatch.
 */
namespace FRRobot
{
  using System.Runtime.InteropServices;

  [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IVarsEvents_ReallocEventHandler")]
  public delegate void IVarsEvents_ReallocEventHandler([MarshalAs(UnmanagedType.IDispatch)] ref object Var);
}
