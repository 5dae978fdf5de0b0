/*
 * Wraps a COM UI class whose factory methods return late-bound dialog, tooltip, menu, region,
 * browser window, string table and date-time formatter objects. The public members, numbered
 * DispId 1 to 11, answer calls made through the class itself and through any interface not
 * implemented explicitly. The explicit implementations repeat those members for each older
 * interface version. The runtime supplies every body and forwards the call to the COM object, and
 * no fields hold state on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated, so clients reach the object
	/// only through the listed interfaces. The Guid is the identifier the runtime uses to create
	/// the COM object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DB85DF78-B327-4A97-8E5D-C3129E6AF04A")]
	[ComImport]
	public class GarmeVanUIClass : IGarmeVanUI4, GarmeVanUI, IGarmeVanUI, IGarmeVanUI2, IGarmeVanUI3
	{
		/// <summary>
		/// A late-bound caller invokes this method by DispId 1, so renumbering any DispId here
		/// breaks callers that invoke by number. The return is marshaled as an IDispatch pointer,
		/// so the caller gets an object usable through late binding, or null for a null pointer.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateHTMLDialog();
		/// <summary>
		/// The marshaler turns the dialog type string into a BSTR for the call and frees it
		/// afterwards. A null string crosses as a null BSTR.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsDialogRunning([In][MarshalAs(UnmanagedType.BStr)] string abs_DialogType);
		/// <summary>
		/// Returns nothing, so a failing HRESULT shows up only as an exception the runtime throws.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseHtmlDialogs([In][MarshalAs(UnmanagedType.BStr)] string abs_DialogType);
		/// <summary>
		/// This is the parameterless counterpart of CloseHtmlDialogs, with the same exception
		/// behaviour on a failing HRESULT.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseAllDialogs();
		/// <summary>
		/// DispIds 5 to 8 continue the numbering. Each of these returns an IDispatch-wrapped object
		/// in the same way as CreateHTMLDialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(5)]
		public virtual extern object CreateToolTip();
		/// <summary>
		/// The order of attributes varies between these declarations and has no effect on how the
		/// call is dispatched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateMenu();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(7)]
		public virtual extern object CreatePopupMenu();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateRegion();
		/// <summary>
		/// DispIds 9 to 11 are the last factory methods. They follow the same IDispatch return
		/// rule.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object CreateBrowserWindow();
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object CreateStringTable();
		/// <summary>
		/// This is the last public member. The properties further down exist only as explicit
		/// IGarmeVanUI3 implementations, so only an IGarmeVanUI3 reference can reach them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateDateTimeFormatter();
		/// <summary>
		/// Explicit implementations for IGarmeVanUI cover only the four dialog members of that
		/// version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI.CreateHTMLDialog();
		/// <summary>
		/// A call made through an IGarmeVanUI reference lands on this declaration rather than on
		/// the public member. The runtime then forwards it through that interface on the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool IGarmeVanUI.IsDialogRunning([In][MarshalAs(UnmanagedType.BStr)] string abs_DialogType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVanUI.CloseHtmlDialogs([In][MarshalAs(UnmanagedType.BStr)] string abs_DialogType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVanUI.CloseAllDialogs();
		/// <summary>
		/// IGarmeVanUI2 adds the tooltip, menu and region factories on top of the dialog members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI2.CreateHTMLDialog();
		/// <summary>
		/// This is the same query as the public IsDialogRunning, but only an IGarmeVanUI2 reference
		/// can reach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool IGarmeVanUI2.IsDialogRunning([In][MarshalAs(UnmanagedType.BStr)] string abs_DialogType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVanUI2.CloseHtmlDialogs([In][MarshalAs(UnmanagedType.BStr)] string abs_DialogType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVanUI2.CloseAllDialogs();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI2.CreateToolTip();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI2.CreateMenu();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI2.CreatePopupMenu();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI2.CreateRegion();
		/// <summary>
		/// IGarmeVanUI3 adds the browser window, string table and date-time formatter factories,
		/// and the properties below.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern object IGarmeVanUI3.CreateHTMLDialog();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool IGarmeVanUI3.IsDialogRunning([In][MarshalAs(UnmanagedType.BStr)] string abs_DialogType);
		/// <summary>
		/// In and MarshalAs appear here in swapped order, which leaves the BSTR marshaling
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVanUI3.CloseHtmlDialogs([MarshalAs(UnmanagedType.BStr), In] string abs_DialogType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IGarmeVanUI3.CloseAllDialogs();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI3.CreateToolTip();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI3.CreateMenu();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI3.CreatePopupMenu();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI3.CreateRegion();
		/// <summary>
		/// This is reachable only through IGarmeVanUI3. Callers holding an IGarmeVanUI or
		/// IGarmeVanUI2 reference must cast before they can create a browser window.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI3.CreateBrowserWindow();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		extern object IGarmeVanUI3.CreateStringTable();
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern object IGarmeVanUI3.CreateDateTimeFormatter();
		/// <summary>
		/// Workarea is read-only because only a getter is declared. Like the factory methods, it
		/// returns an IDispatch-wrapped object or null.
		/// </summary>
		extern object IGarmeVanUI3.Workarea
		{
			// The runtime also supplies this getter's body, so each read goes into the COM object
			// instead of returning a value held in managed code.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		/// <summary>
		/// CommonDialogs follows the same read-only, IDispatch-returning pattern as Workarea.
		/// </summary>
		extern object IGarmeVanUI3.CommonDialogs
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// PopupManager is the third getter-only property of IGarmeVanUI3 and is marshaled in the
		/// same way.
		/// </summary>
		extern object IGarmeVanUI3.PopupManager
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
