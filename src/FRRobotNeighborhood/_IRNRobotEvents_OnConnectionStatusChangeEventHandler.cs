/*
 * Callback signature for a robot connection status change, delivering the new
 * FRERNConnectionStatusConstants value.
 */
namespace FRRobotNeighborhood
{
  using System.Runtime.InteropServices;

  [TypeIdentifier("0d889caf-f93b-486d-81b5-8b5473274e94", "FRRobotNeighborhood._IRNRobotEvents_OnConnectionStatusChangeEventHandler")]
  public delegate void _IRNRobotEvents_OnConnectionStatusChangeEventHandler(FRERNConnectionStatusConstants NewStatus);
}
