/*
 * Declares managed delegate types whose signatures copy the methods of the two COM event
 * interfaces, one delegate per event method, with the same parameter types and marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	/// <summary>
	/// ComVisible(false) keeps each delegate hidden from COM clients.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISmoothSlideEvents_OnStartEventHandler();

	[ComVisible(false)]
	public delegate void _ISmoothSlideEvents_OnStopEventHandler();

	[ComVisible(false)]
	public delegate void _ISmoothSlideEvents_OnUpdatePositionEventHandler([In] float af_Pos);

	/// <summary>
	/// WindowInfo is marshaled as a COM interface pointer, matching the parameter declared in
	/// _IWindowListEvents.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IWindowListEvents_OnActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_);

	[ComVisible(false)]
	public delegate void _IWindowListEvents_OnInsertEventHandler([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_);

	[ComVisible(false)]
	public delegate void _IWindowListEvents_OnMinMaxEventHandler([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_, [In] Int32 al_ShowFlags);

	/// <summary>
	/// The flag is a signed byte rather than a bool, as in the interface method, so handlers
	/// receive the raw number.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IWindowListEvents_OnRefreshEventHandler([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_, [In] SByte ab_FlashWindow);

	[ComVisible(false)]
	public delegate void _IWindowListEvents_OnRemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_);
}
