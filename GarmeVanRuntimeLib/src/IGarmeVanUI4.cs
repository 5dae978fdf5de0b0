/*
 * Declares a dual COM interface, extending IGarmeVanUI3, whose factory methods each return a new
 * object as an IDispatch pointer, and whose other methods test for or close dialogs chosen by a
 * dialog-type string passed as a BSTR.
 */
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("0353E6A1-3DD4-478D-9E8C-23643317B826")]
	public interface IGarmeVanUI4 : IGarmeVanUI3
	{
		/// <summary>
		/// Each factory result arrives as a runtime-callable wrapper typed as object, so callers
		/// reach its members through late binding or by casting to a matching ComImport interface.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateHTMLDialog();

		[DispId(2)]
		bool IsDialogRunning([In, MarshalAs(UnmanagedType.BStr)] string abs_DialogType);

		[DispId(3)]
		void CloseHtmlDialogs([In, MarshalAs(UnmanagedType.BStr)] string abs_DialogType);

		[DispId(4)]
		void CloseAllDialogs();

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateToolTip();

		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateMenu();

		[DispId(7)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreatePopupMenu();

		[DispId(8)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateRegion();

		[DispId(9)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateBrowserWindow();

		[DispId(10)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateStringTable();

		[DispId(11)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateDateTimeFormatter();
	}
}
