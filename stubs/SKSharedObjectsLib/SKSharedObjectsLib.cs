// Stand-in for the SKSharedObjectsLib type library: the kiosk's HTML dialog interfaces, with
// only the members that the Web2Pay plug-in calls. The host implements them.
namespace SKSharedObjectsLib
{
	public interface ISKHtmlDialog
	{
		bool Closable { get; set; }
		bool CloseOnInput { get; set; }
		bool PreventInput { get; set; }
		bool TopMostWindow { get; set; }
		void LoadDefaultSettings(string abs_DialogName);
		void AttachDispatch(string abs_Name, object ak_Dispatch);
		void ShowDialog();
	}

	public interface ISKHtmlDialog3 : ISKHtmlDialog
	{
	}
}
