/*
 * Declares a dual COM interface that reports a skin's name and sub-skin name as strings and hands
 * out a string table as a late-bound IDispatch object. All three members are read-only, so callers
 * can inspect the skin through this interface but not change it.
 */
#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("7B6A1263-2BA4-4147-92C2-67370B8DA6EB")]
[System.Runtime.InteropServices.TypeLibType((short) 4160)]
public interface ISiteSkin
{
  [System.Runtime.InteropServices.DispId(1)]
  object StringTable
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    get;
  }

  /// <summary>
  /// BStr marshaling copies the native BSTR into a managed string and frees the native one, so the
  /// caller is left holding only the managed copy.
  /// </summary>
  [System.Runtime.InteropServices.DispId(2)]
  string SkinName
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;
  }

  [System.Runtime.InteropServices.DispId(3)]
  string SubSkinName
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;
  }
}
}

#pragma warning restore 1591
