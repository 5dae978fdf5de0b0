/*
 * Binds to a COM browser object through a dual interface, so callers can reach it through the
 * vtable in declaration order or through IDispatch by DispId. Properties expose view settings,
 * load progress and page state, and methods drive navigation, scrolling and printing. Related
 * objects come back as IDispatch references typed as object.
 */
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[ComImport]
	[Guid("BE97AC94-D147-4C27-9A90-420EF9A755B3")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IGarmeVanWebBrowser
	{
		[DispId(1)]
		object WebBrowser
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// This member is declared second but numbered 9, because vtable position follows
		/// declaration order while late-bound calls use the DispId. Moving it changes early-bound
		/// slots even though its DispId stays the same.
		/// </summary>
		[DispId(9)]
		object GarmeVanWindow
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(2)]
		bool ScrollBar { get; [param: In] set; }

		[DispId(3)]
		bool ContentSelectable { get; [param: In] set; }

		[DispId(4)]
		bool FlatStyle { get; [param: In] set; }

		[DispId(5)]
		bool BorderVisible { get; [param: In] set; }

		[DispId(6)]
		int ProgressMax { get; }

		[DispId(7)]
		int ProgressCur { get; }

		[DispId(8)]
		bool Busy { get; }

		[DispId(10)]
		bool ToolBar { get; }

		[DispId(11)]
		bool MenuBar { get; }

		[DispId(12)]
		bool StatusBar { get; }

		[DispId(13)]
		bool URLAddressBar { get; }

		[DispId(14)]
		int SecurityLockIcon { get; }

		[DispId(15)]
		string Title
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(16)]
		string StatusText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(17)]
		object RecentURLs
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(30)]
		void SetFocus();

		[DispId(31)]
		void ResetBrowser();

		[DispId(32)]
		bool IsButtonEnabled([In] int ai_ButtonID);

		[DispId(33)]
		bool IsButtonVisible([In] int ai_ButtonID);

		/// <summary>
		/// When avb_IsUser is omitted, the C# compiler passes false at the call site.
		/// </summary>
		[DispId(34)]
		void Navigate([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool avb_IsUser = false);

		[DispId(35)]
		void ScrollBy([In] int al_Xoff, [In] int al_Yoff);

		[DispId(36)]
		void ScrollByPercent([In] double ad_Xoff, [In] double ad_Yoff);

		[DispId(37)]
		void ScrollUp();

		[DispId(38)]
		void ScrollDown();

		[DispId(39)]
		void ScrollLeft();

		[DispId(40)]
		void ScrollRight();

		[DispId(41)]
		void GoBack();

		[DispId(42)]
		void GoForward();

		[DispId(43)]
		void Stop();

		[DispId(44)]
		void Refresh();

		[DispId(45)]
		void GoSearch();

		[DispId(46)]
		void GoHome();

		[DispId(47)]
		void Print();
	}
}
