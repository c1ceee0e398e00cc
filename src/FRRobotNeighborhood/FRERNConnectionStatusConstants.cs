/*
 * Connection states reported for a robot; values count up from 0 in declaration order, except
 * frRNUnknown, fixed at 255.
 */
namespace FRRobotNeighborhood
{
  using System.Runtime.InteropServices;

  [Guid("96F9E039-D3EC-47A5-8B7C-4E6890A2A3CB")]
  [TypeIdentifier("0d889caf-f93b-486d-81b5-8b5473274e94", "FRRobotNeighborhood.FRERNConnectionStatusConstants")]
  public enum FRERNConnectionStatusConstants
  {
    frRNAvailable,
    frRNUnavailable,
    frRNConnecting,
    frRNConnected,
    frRNHeartbeatLost,
    frRNDisconnecting,
    frRNUnknown = 255
  }
}
