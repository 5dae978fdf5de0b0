/*
 * Declares a dual COM interface with just two calls, Start and Stop, which take no arguments and
 * return nothing.
 */
#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
[System.Runtime.InteropServices.TypeLibType((short) 4160)]
[System.Runtime.InteropServices.Guid("F1FDDE23-B7B6-4BE4-A2E4-05F4DDE18DEB")]
[System.Runtime.InteropServices.ComImport]
public interface ISmoothSlide
{
  /// <summary>
  /// Late-bound callers must use these exact, consecutive DispIds. Early-bound calls reach Start
  /// and Stop in vtable slots 7 and 8.
  /// </summary>
  [System.Runtime.InteropServices.DispId(1610743817)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Start();

  [System.Runtime.InteropServices.DispId(1610743818)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Stop();
}
}

#pragma warning restore 1591
