/*
 * Enumerable COM collection of robots, read through an indexer that returns each entry late-bound
 * as IDispatch.
 */
namespace FRRobotNeighborhood
{
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("2EB0E3B0-268B-484F-BEC3-3B9B55E5D170")]
  [TypeIdentifier]
  public interface IRNRobots : IEnumerable
  {
    /// <summary>
    /// When omitted, Name defaults to empty and Index to -1.
    /// </summary>
    [DispId(5)]
    object this[[In][MarshalAs(UnmanagedType.BStr)] string Name = "", [In] int Index = -1]
    {
      [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;
    }
  }
}
