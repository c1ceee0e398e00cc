/*
 * Numeric service identifiers for selecting a service; the values are sparse, so they are not
 * contiguous indices.
 */
namespace FRRobotNeighborhood
{
  using System.Runtime.InteropServices;

  [Guid("1D93349D-E975-4CC4-A5F6-32D253AAFD96")]
  [TypeIdentifier("0d889caf-f93b-486d-81b5-8b5473274e94", "FRRobotNeighborhood.FRERNServiceIDConstants")]
  public enum FRERNServiceIDConstants
  {
    frRNWebServiceID = 1,
    frRNTeachPendantServiceID = 2,
    frRNSMONServiceID = 4,
    frRNKCLServiceID = 5,
    frRNRPCMainServiceID = 7,
    frRNTelnetServiceID = 8,
    frRNFTPServiceID = 9,
    frRNCGTPServiceID = 15,
    frRNTP_INPUTServiceID = 16,
    frRNRDMServiceID = 17,
    frRNHTTCServiceID = 18,
    frRNSNPXServiceID = 19,
    frRNRobotIFServiceID = 20,
    frRNPMCProgrammerServiceID = 21,
    /// <summary>
    /// IRNServices uses 255 as its indexer's default ID argument when a caller supplies none.
    /// </summary>
    frRNServiceIDNotSupplied = 255
  }
}
