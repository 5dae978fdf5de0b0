/*
 * Exposes a window object through a dual COM interface. It offers read-only geometry and
 * visibility, IDispatch references to its browser, string table and skin languages, and methods to
 * move, close, show, hide and focus the window.
 */
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("AABC0246-AABB-4A1E-A3B3-3E0FD866E7A8")]
	public interface IGarmeVanWindow
	{
		[DispId(1)]
		object GarmeVanWebBrowser
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(2)]
		int Top { get; }

		[DispId(3)]
		int Left { get; }

		[DispId(4)]
		int Width { get; }

		[DispId(5)]
		int Height { get; }

		[DispId(6)]
		bool Visible { get; }

		[DispId(7)]
		bool IsMainWindow { get; }

		[DispId(8)]
		object StringTable
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(9)]
		object SkinLanguages
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(10)]
		int Window { get; }

		/// <summary>
		/// The arguments run left, top, width, height, while the position properties list Top
		/// before Left.
		/// </summary>
		[DispId(50)]
		void Move([In] int iLeft, [In] int iTop, [In] int iWidth, [In] int iHeight);

		[DispId(51)]
		void Close();

		[DispId(52)]
		void Show();

		[DispId(53)]
		void Hide();

		[DispId(54)]
		void SetFocus();
	}
}
