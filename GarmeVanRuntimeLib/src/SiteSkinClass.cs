/*
 * Declares a managed wrapper for a COM class whose extern members forward to the underlying COM
 * object. Reached through ISiteSkin, it returns a string table as an IDispatch object and the skin
 * and sub-skin names as strings. Skin-change notifications arrive through the _ISiteSkinEvents
 * source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
  [ComSourceInterfaces("GarmeVanRuntimeLib._ISiteSkinEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("4FD17253-5EA6-45E3-AB6F-5C4ED7DD51B4")]
  [ComImport]
  public class SiteSkinClass : ISiteSkin2, SiteSkin, _ISiteSkinEvents_Event, ISiteSkin
  {
    extern object ISiteSkin.StringTable
    {
      [return: MarshalAs(UnmanagedType.IDispatch)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      get;
    }

    /// <summary>
    /// The skin and sub-skin names are BSTRs, copied into managed strings on return.
    /// </summary>
    extern string ISiteSkin.SkinName
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern string ISiteSkin.SubSkinName
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      get;
    }

    /// <summary>
    /// Adding or removing a handler is done by the runtime through the event source named on the
    /// class, not by managed code.
    /// </summary>
    public virtual extern event _ISiteSkinEvents_OnSkinChangeEventHandler OnSkinChange;
  }
}
