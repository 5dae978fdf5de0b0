/*
 * Declares a dual COM interface for reading and writing start-up settings, plus one call,
 * StartExplorer, that takes a level. The settings are auto-logon flags and credentials, a run mode
 * and a key-blocking-on-startup flag. Every property has both a getter and a setter; whether and
 * where a change is stored is up to the native object. Members are matched by DispId when
 * late-bound and by declaration order when early-bound.
 */
#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
[System.Runtime.InteropServices.TypeLibType((short) 4160)]
[System.Runtime.InteropServices.Guid("4BEF72A0-C98F-42D8-B018-6D3B5A40FDBD")]
[System.Runtime.InteropServices.ComImport]
public interface IStartSettings
{
  /// <summary>
  /// Each setter marks its value [In], so it is marshaled to the native side only and nothing is
  /// copied back.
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

  /// <summary>
  /// The string properties marshal as BSTR both ways. The getter copies the native string into a
  /// managed one, and the setter builds a temporary BSTR from the managed string for the call.
  /// </summary>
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

  /// <summary>
  /// RunMode is a plain int, and the managed side checks no range on it. Any value is passed
  /// through, and the native object decides what it means.
  /// </summary>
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
  /// The default of 3 is written into each C# caller's compiled call; the native side never
  /// supplies it. StartExplorer() passes 3 as ai_Level, and changing the default here affects only
  /// callers compiled afterwards.
  /// </summary>
  [System.Runtime.InteropServices.DispId(50)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void StartExplorer([System.Runtime.InteropServices.In] int ai_Level = 3);
}
}

#pragma warning restore 1591
