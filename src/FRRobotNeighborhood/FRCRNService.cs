/*
 * Declares FRCRNService, an interface with no members of its own.
 */
namespace FRRobotNeighborhood
{
  public interface FRCRNService
  {
  }
}
