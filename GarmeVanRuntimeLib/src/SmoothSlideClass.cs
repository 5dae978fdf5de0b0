/*
 * Wraps a COM slide class that also raises events. ComSourceInterfaces names its event interface
 * in a null-separated list, which lets the runtime attach managed handlers to those events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
  [ComSourceInterfaces("GarmeVanRuntimeLib._ISmoothSlideEvents\0\0")]
  [Guid("7C933A1F-8822-47D5-95FE-F4326FB3363C")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class SmoothSlideClass : ISmoothSlide, SmoothSlide, _ISmoothSlideEvents_Event
  {
    /// <summary>
    /// Start and Stop are dispatched by these DispIds, so the numbers must stay as they are.
    /// </summary>
    [DispId(1610743817)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Start();

    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Stop();
  }
}
