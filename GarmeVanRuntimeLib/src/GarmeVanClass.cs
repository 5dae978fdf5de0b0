/*
 * Declares a managed wrapper for a COM class: creating an instance makes the runtime create the
 * matching COM object, and every extern member here forwards to that object, so no method body
 * runs in managed code. The public virtual methods carry DispId numbers for late-bound callers.
 * The explicit IGarmeVan members cover the same operations plus getters that return sub-objects.
 * Event handlers are hooked up through the _IGarmeVanEvents source interface named on the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
  /// <summary>
  /// The attribute takes a null-separated list of event source interface names ended by a double
  /// null; here it names one interface, which backs the six events at the end of the class.
  /// </summary>
  [ComSourceInterfaces("GarmeVanRuntimeLib._IGarmeVanEvents\0\0")]
	[Guid("2A99D809-9140-4F0C-97FD-274E72AED38E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class GarmeVanClass : IGarmeVan2, GarmeVan, _IGarmeVanEvents_Event, IGarmeVan
	{
		/// <summary>
		/// The DispIds run 150 to 159 across these public methods. Late-bound callers invoke
		/// through IDispatch by these numbers, so changing one sends calls to a different member or
		/// to none.
		/// </summary>
		[DispId(150)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AttachScriptInterfaces([In][MarshalAs(UnmanagedType.IDispatch)] object ak_WebBrowserDisp_);
		[DispId(151)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Quit();
		[DispId(152)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Reset();
		[DispId(153)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Logout();
		[DispId(154)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ShutdownWindows();
		[DispId(155)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RebootWindows();
		/// <summary>
		/// The order of the two attributes does not matter; each method still binds by its DispId
		/// and runtime-call flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(156)]
		public virtual extern void LogoffWindows();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(157)]
		public virtual extern void SaveLocalConfig();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(158)]
		public virtual extern void Restart();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(159)]
		public virtual extern void ShowPasswordDialog();
		/// <summary>
		/// Each IGarmeVan getter returns a sub-object as IDispatch. Callers must cast it or use
		/// late binding, because no typed interface is promised here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVan.AttachScriptInterfaces([In][MarshalAs(UnmanagedType.IDispatch)] object ak_WebBrowserDisp_);
		/// <summary>
		/// Explicit interface members can be reached only through an IGarmeVan reference, not
		/// through a GarmeVanClass variable, so code that needs these sub-objects must cast first.
		/// </summary>
		extern object IGarmeVan.Logfile
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IGarmeVan.Dialup
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern object IGarmeVan.Email
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IGarmeVan.GarmeVanUI
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern object IGarmeVan.Scheduler
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IGarmeVan.Effects
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IGarmeVan.Keyboard
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		/// <summary>
		/// This explicit Quit exists alongside the public virtual Quit; which one runs depends on
		/// whether the call goes through IGarmeVan or through the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVan.Quit();
		extern object IGarmeVan.URLs
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern object IGarmeVan.LocaleManager
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IGarmeVan.Printer
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IGarmeVan.Version
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern object IGarmeVan.ScreenSaver
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern object IGarmeVan.SiteSkin
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern object IGarmeVan.Plugins
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern object IGarmeVan.ExternalApps
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		extern object IGarmeVan.WindowList
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		/// <summary>
		/// Unlike the getters above, this returns a BSTR that is marshaled into a managed string,
		/// so callers get text rather than a COM object.
		/// </summary>
		extern string IGarmeVan.GarmeVanDirectory
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// An unsigned 32-bit value, matching a Windows process id.
		/// </summary>
		extern uint IGarmeVan.ProcessID
		{
			// No MarshalAs is needed because uint is blittable and passes through unchanged.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVan.Reset();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVan.Logout();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVan.ShutdownWindows();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVan.RebootWindows();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVan.LogoffWindows();
		/// <summary>
		/// Adding or removing a handler is extern as well; the runtime links it to the COM object's
		/// event source for the interface named on the class.
		/// </summary>
		public virtual extern event _IGarmeVanEvents_OnAddPluginEventHandler OnAddPlugin;
		public virtual extern event _IGarmeVanEvents_OnRemovePluginEventHandler OnRemovePlugin;
		public virtual extern event _IGarmeVanEvents_OnResetEventHandler OnReset;
		public virtual extern event _IGarmeVanEvents_OnQuitEventHandler OnQuit;
		public virtual extern event _IGarmeVanEvents_OnConfigLoadedEventHandler OnConfigLoaded;
		/// <summary>
		/// OnQuit2 is declared as its own event with its own delegate type, separate from OnQuit,
		/// so a handler on one is not called for the other.
		/// </summary>
		public virtual extern event _IGarmeVanEvents_OnQuit2EventHandler OnQuit2;
	}
}
