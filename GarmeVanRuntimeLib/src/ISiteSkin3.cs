/*
 * Extends the skin interface with a read-write taskbar visibility flag and a late-bound
 * configuration object. The first three members repeat ISiteSkin's members with the same DispIds
 * and order. That keeps their vtable positions under this interface, ahead of TaskbarVisible and
 * Config.
 */
#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
[System.Runtime.InteropServices.TypeLibType((short) 4160)]
[System.Runtime.InteropServices.Guid("4AEA8C20-2DCB-4C1E-8B37-922D9F778725")]
[System.Runtime.InteropServices.ComImport]
public interface ISiteSkin3 : ISiteSkin2
{
  [System.Runtime.InteropServices.DispId(1)]
  object StringTable
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    get;
  }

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

  /// <summary>
  /// After the seven IUnknown and IDispatch slots, StringTable, SkinName and SubSkinName take slots
  /// 7 to 9. TaskbarVisible's getter and setter take 10 and 11, and Config takes 12.
  /// </summary>
  [System.Runtime.InteropServices.DispId(4)]
  bool TaskbarVisible
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    get;
    // The bool crosses as a VARIANT_BOOL, so true is sent as -1 and false as 0.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(5)]
  object Config
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    get;
  }
}
}

#pragma warning restore 1591
