/*
 * Extends the browser interface with GoPhone under a new interface identifier. The runtime lays
 * out a ComImport interface's vtable from its own declared members only. For that reason every
 * base member is redeclared with new, in the same order and with the same DispIds and marshaling.
 * The added method comes last, so all earlier slots keep the base interface's positions.
 */
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("0C359697-AB82-4572-A47A-ADB9AA308E0F")]
	public interface IGarmeVanWebBrowser2 : IGarmeVanWebBrowser
	{
		/// <summary>
		/// DispIds of redeclared members must equal those of IGarmeVanWebBrowser, or dispatch
		/// calls diverge between the two interfaces.
		/// </summary>
		[DispId(1)]
		new object WebBrowser
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(9)]
		new object GarmeVanWindow
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Each property accessor takes its own vtable slot in the order written. The get/set pairs
		/// must therefore keep this order to match the base layout.
		/// </summary>
		[DispId(2)]
		new bool ScrollBar { get; [param: In] set; }

		[DispId(3)]
		new bool ContentSelectable { get; [param: In] set; }

		[DispId(4)]
		new bool FlatStyle { get; [param: In] set; }

		[DispId(5)]
		new bool BorderVisible { get; [param: In] set; }

		[DispId(6)]
		new int ProgressMax { get; }

		[DispId(7)]
		new int ProgressCur { get; }

		[DispId(8)]
		new bool Busy { get; }

		[DispId(10)]
		new bool ToolBar { get; }

		[DispId(11)]
		new bool MenuBar { get; }

		[DispId(12)]
		new bool StatusBar { get; }

		[DispId(13)]
		new bool URLAddressBar { get; }

		[DispId(14)]
		new int SecurityLockIcon { get; }

		[DispId(15)]
		new string Title
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(16)]
		new string StatusText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(17)]
		new object RecentURLs
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(30)]
		new void SetFocus();

		[DispId(31)]
		new void ResetBrowser();

		[DispId(32)]
		new bool IsButtonEnabled([In] int ai_ButtonID);

		[DispId(33)]
		new bool IsButtonVisible([In] int ai_ButtonID);

		[DispId(34)]
		new void Navigate([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool avb_IsUser = false);

		[DispId(35)]
		new void ScrollBy([In] int al_Xoff, [In] int al_Yoff);

		[DispId(36)]
		new void ScrollByPercent([In] double ad_Xoff, [In] double ad_Yoff);

		[DispId(37)]
		new void ScrollUp();

		[DispId(38)]
		new void ScrollDown();

		[DispId(39)]
		new void ScrollLeft();

		[DispId(40)]
		new void ScrollRight();

		[DispId(41)]
		new void GoBack();

		[DispId(42)]
		new void GoForward();

		[DispId(43)]
		new void Stop();

		[DispId(44)]
		new void Refresh();

		[DispId(45)]
		new void GoSearch();

		[DispId(46)]
		new void GoHome();

		[DispId(47)]
		new void Print();

		/// <summary>
		/// This method sits after all redeclared members, so it takes the slot that follows Print.
		/// Its DispId, 48, continues the base numbering after 47.
		/// </summary>
		[DispId(48)]
		void GoPhone();
	}
}
