using System.Collections;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	// Interfaces that the coclasses, the other interfaces and the plug-in name, with the members
	// they use. The files give no IID for these, so they carry none and are not ComImport.

	/// <summary>
	/// The members GarmeVanClass implements explicitly, in IGarmeVan5's order and with its DispIds.
	/// </summary>
	public interface IGarmeVan
	{
		[DispId(1)]
		object Logfile { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(2)]
		object Dialup { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(3)]
		object Email { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(4)]
		object GarmeVanUI { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(5)]
		object Scheduler { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(6)]
		object Effects { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(7)]
		object Keyboard { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(8)]
		object URLs { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(9)]
		object LocaleManager { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(10)]
		object Printer { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(11)]
		object Version { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(12)]
		object ScreenSaver { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(13)]
		object SiteSkin { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(50)]
		object Plugins { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(51)]
		object ExternalApps { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(52)]
		object WindowList { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(100)]
		string GarmeVanDirectory { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(101)]
		uint ProcessID { get; }
		[DispId(150)]
		void AttachScriptInterfaces([In][MarshalAs(UnmanagedType.IDispatch)] object ak_WebBrowserDisp_);
		[DispId(151)]
		void Quit();
		[DispId(152)]
		void Reset();
		[DispId(153)]
		void Logout();
		[DispId(154)]
		void ShutdownWindows();
		[DispId(155)]
		void RebootWindows();
		[DispId(156)]
		void LogoffWindows();
	}

	/// <summary>
	/// GarmeVanClass's class interface: the members it implements publicly.
	/// </summary>
	public interface IGarmeVan2
	{
		[DispId(150)]
		void AttachScriptInterfaces([In][MarshalAs(UnmanagedType.IDispatch)] object ak_WebBrowserDisp_);
		[DispId(151)]
		void Quit();
		[DispId(152)]
		void Reset();
		[DispId(153)]
		void Logout();
		[DispId(154)]
		void ShutdownWindows();
		[DispId(155)]
		void RebootWindows();
		[DispId(156)]
		void LogoffWindows();
		[DispId(157)]
		void SaveLocalConfig();
		[DispId(158)]
		void Restart();
		[DispId(159)]
		void ShowPasswordDialog();
	}

	/// <summary>
	/// Base of IGarmeVan5; the plug-in holds the runtime object as this.
	/// </summary>
	public interface IGarmeVan4
	{
		[DispId(4)]
		IGarmeVanUI GarmeVanUI { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(14)]
		object Network { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[DispId(102)]
		string ComputerGUID { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(104)]
		string ComputerName { [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// SchedulerClass's class interface.
	/// </summary>
	public interface IScheduler
	{
		[DispId(1)]
		void RemoveEvent([In] int ai_ID);
		[DispId(2)]
		int AddPeriodicEvent([In] int al_Interval, [In][MarshalAs(UnmanagedType.IDispatch)] object ak_FunctorDisp_);
		[DispId(3)]
		int AddFixedTimeEvent([In] int al_Hour, [In] int al_Minute, [In] int al_Second, [In][MarshalAs(UnmanagedType.IDispatch)] object ak_FunctorDisp_);
		[DispId(4)]
		int AddDelayedEvent([In] int al_Delay, [In][MarshalAs(UnmanagedType.IDispatch)] object ak_FunctorDisp_);
	}

	/// <summary>
	/// SiteSkinClass's class interface, derived from the root skin interface ISiteSkin; base of
	/// ISiteSkin3.
	/// </summary>
	public interface ISiteSkin2 : ISiteSkin
	{
	}

	/// <summary>
	/// WindowListClass's class interface.
	/// </summary>
	public interface IWindowList2
	{
		[DispId(50)]
		bool IsMinimized([In] int ah_Window);
		[DispId(51)]
		bool IsMaximized([In] int ah_Window);
		[DispId(52)]
		void Activate([In] int ah_Window);
		[DispId(53)]
		void Minimize([In] int ah_Window);
		[DispId(54)]
		void Maximize([In] int ah_Window);
		[DispId(55)]
		void Restore([In] int ah_Window);
		[DispId(56)]
		void Close([In] int ah_Window);
		[DispId(58)]
		void PerformSessionEndCloses();
	}

	/// <summary>
	/// Base of IOnScreenKeyboard2.
	/// </summary>
	public interface IOnScreenKeyboard
	{
	}

	/// <summary>
	/// Base of ISKVersion2.
	/// </summary>
	public interface ISKVersion
	{
	}

	/// <summary>
	/// The directory ICDRecording.RootDirectory returns.
	/// </summary>
	public interface ICDDirectory
	{
	}

	/// <summary>
	/// The runtime's log file as the plug-in writes to it.
	/// </summary>
	public interface ILogfile2
	{
		void Write([In] short aw_Type, [In] short aw_Level, [In][MarshalAs(UnmanagedType.BStr)] string abs_Facility, [In][MarshalAs(UnmanagedType.BStr)] string abs_Text, ref object av_Data);
	}

	/// <summary>
	/// The runtime's network object (IGarmeVan4.Network) as the plug-in reads it.
	/// </summary>
	public interface INetwork2
	{
		string FullyQualifiedDomainName { [return: MarshalAs(UnmanagedType.BStr)] get; }
		object InternetAddresses { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
	}

	/// <summary>
	/// The machine's IP addresses (INetwork2.InternetAddresses), enumerated as strings.
	/// </summary>
	public interface IInternetAddressCollection : IEnumerable
	{
	}
}
