/*
 * Service run states; with no explicit values, Unknown is 0, Stopped 1 and Started 2.
 */
namespace FRRobotNeighborhood
{
  using System.Runtime.InteropServices;

  [Guid("8405E769-24C0-4FC6-A2F8-E8628134948F")]
  [TypeIdentifier("0d889caf-f93b-486d-81b5-8b5473274e94", "FRRobotNeighborhood.FRERNServiceStateConstants")]
  public enum FRERNServiceStateConstants
  {
    frRNServiceStateUnknown,
    frRNServiceStateStopped,
    frRNServiceStateStarted
  }
}
