/*
 * Exposes a COM vector of three double components, read and written either by name through X, Y
 * and Z or by number through the indexer, plus a read-only Parent object. Every accessor is an
 * internal call that is dispatched to the COM implementation.
 */
namespace FRRobot
{
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("924CC060-0F7A-11D2-86F4-00C04F9184DB")]
  [TypeIdentifier]
  public interface IVector : IRobotObject, IEnumerable
  {
    /// <summary>
    /// DispId 0 is the COM default member, so late-bound callers can index the vector directly.
    /// </summary>
    [DispId(0)]
    double this[[In] short ValueNum]
    {
      [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get;
      [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }

    [DispId(201)]
    double X
    {
      [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] get;
      [DispId(201), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }

    [DispId(202)]
    double Y
    {
      [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] get;
      [DispId(202), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }

    [DispId(203)]
    double Z
    {
      [DispId(203), MethodImpl(MethodImplOptions.InternalCall)] get;
      [DispId(203), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
    }

    [DispId(204)]
    object Parent
    {
      [DispId(204), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;
    }
  }
}
