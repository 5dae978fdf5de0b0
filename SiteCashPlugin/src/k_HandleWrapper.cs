using System;
using System.Windows.Forms;

namespace SiteCashPlugin {

	/// <summary>
	/// Presents the host's parent window handle as the owner of a WinForms dialog.
	/// </summary>
	internal class k_HandleWrapper : IWin32Window {
		private IntPtr mh_Handle;

		public k_HandleWrapper(int ah_Handle)
		{
			mh_Handle = new IntPtr(ah_Handle);
		}

		public IntPtr Handle
		{
			get { return mh_Handle; }
		}
	}
}
