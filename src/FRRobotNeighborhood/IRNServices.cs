/*
 * Enumerable COM collection of FRCRNService objects, read through an indexer keyed by service ID,
 * name or index.
 */
namespace FRRobotNeighborhood
{
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("6B117BF8-3A13-4FAF-BFC1-40CC2716B92E")]
  [TypeIdentifier]
  public interface IRNServices : IEnumerable
  {
    /// <summary>
    /// Every key is optional: ID defaults to frRNServiceIDNotSupplied, Name to empty, Index to -1.
    /// </summary>
    [DispId(2)]
    FRCRNService this[[In] FRERNServiceIDConstants ID = FRERNServiceIDConstants.frRNServiceIDNotSupplied, [In][MarshalAs(UnmanagedType.BStr)] string Name = "", [In] int Index = -1]
    {
      [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
    }
  }
}
