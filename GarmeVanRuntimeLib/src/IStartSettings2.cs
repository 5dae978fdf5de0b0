/*
 * Extends the start-up settings interface with a read-write ConfigPath string. The body repeats
 * every IStartSettings member, StartExplorer included, with the same DispIds, signatures and
 * order, and only then declares ConfigPath. The repeated members keep their vtable positions and
 * ConfigPath lands after them. The interface has its own IID, so a cast succeeds only if the
 * native object answers a query for this GUID.
 */
#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
[System.Runtime.InteropServices.TypeLibType((short) 4160)]
[System.Runtime.InteropServices.Guid("30F1D56D-0E7F-45A1-958C-42CB1E735102")]
[System.Runtime.InteropServices.ComImport]
public interface IStartSettings2 : IStartSettings
{
  /// <summary>
  /// These declarations hide the IStartSettings ones in C#, so a call through an IStartSettings2
  /// reference binds to this interface's slots rather than the base interface's.
  /// </summary>
  [System.Runtime.InteropServices.DispId(1)]
  bool ForceStartSettings
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(2)]
  bool AutoLogon
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(3)]
  string AutoLogonUser
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    set;
  }

  [System.Runtime.InteropServices.DispId(4)]
  string AutoLogonPassword
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    set;
  }

  [System.Runtime.InteropServices.DispId(5)]
  int RunMode
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(6)]
  bool KeyBlockingOnStartup
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  [System.Runtime.InteropServices.DispId(7)]
  bool ResetStartSettings
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    get;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// This default of 3 is separate from the one in IStartSettings. A caller that omits ai_Level
  /// gets the default of whichever interface type it calls through, so the two can drift apart if
  /// only one is changed.
  /// </summary>
  [System.Runtime.InteropServices.DispId(50)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void StartExplorer([System.Runtime.InteropServices.In] int ai_Level = 3);

  /// <summary>
  /// ConfigPath has DispId 8 yet comes after StartExplorer, DispId 50, because vtable position
  /// follows declaration order, not DispId. With slots 0 to 6 taken, the seven properties'
  /// accessors fill slots 7 to 20, StartExplorer takes 21, and ConfigPath's getter and setter take
  /// 22 and 23. Sorting the members by DispId would move StartExplorer and break early-bound calls.
  /// </summary>
  [System.Runtime.InteropServices.DispId(8)]
  string ConfigPath
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    get;
    // The setter builds a BSTR from the managed string for the call, and a null string is passed
    // as a null BSTR.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    [param: System.Runtime.InteropServices.In]
    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    set;
  }
}
}

#pragma warning restore 1591
