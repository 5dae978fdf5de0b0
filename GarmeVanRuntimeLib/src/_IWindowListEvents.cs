/*
 * Declares a hidden, dispatch-only COM event interface with five events, each passing a WindowInfo
 * interface pointer. ComImport marks it as a COM-defined interface rather than one implemented
 * here.
 */
using System;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[ComImport]
	[Guid("A59E23AC-D4F1-48A6-A5F4-FA986ED26DD6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	public interface _IWindowListEvents
	{
		/// <summary>
		/// Calls are dispatched by these DispIds, not by member order or name, so renumbering them
		/// breaks existing sinks.
		/// </summary>
		[DispId(10000)]
		void OnInsert([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_);
		[DispId(10001)]
		void OnActivate([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_);
		[DispId(10002)]
		void OnRemove([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_);
		[DispId(10003)]
		void OnRefresh([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_, [In] SByte ab_FlashWindow);
		[DispId(10004)]
		void OnMinMax([In, MarshalAs(UnmanagedType.Interface)] WindowInfo ak_WindowInfo_, [In] Int32 al_ShowFlags);
	}
}
