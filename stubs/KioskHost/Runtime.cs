// Stand-in for the kiosk runtime (GarmeVanRuntimeLib's COM objects, which only the kiosk host
// creates): the runtime object with its computer name, GUID and network, the UI with its HTML
// dialogs and string table, and the log file. Each prints what the plug-in hands it and keeps it
// for the tests. Members the plug-in never calls throw NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using GarmeVanRuntimeLib;
using SKSharedObjectsLib;

namespace KioskHost
{
	public class Runtime : IGarmeVan4
	{
		public readonly UI UI;
		public Runtime(string stringFile) { UI = new UI(stringFile); }

		public IGarmeVanUI GarmeVanUI { get { return UI; } }
		public object Network { get { return new Network(); } }
		public string ComputerName { get { return Environment.MachineName; } }
		public string ComputerGUID
		{
			// The machine's id where the system keeps one, else a new one for this run.
			get { return (File.Exists("/etc/machine-id") ? new Guid(File.ReadAllText("/etc/machine-id").Trim()) : Guid.NewGuid()).ToString("B").ToUpper(); }
		}
	}

	public class Network : INetwork2
	{
		public string FullyQualifiedDomainName { get { return Dns.GetHostEntry(Dns.GetHostName()).HostName; } }
		public object InternetAddresses { get { return new InternetAddresses(); } }
	}

	public class InternetAddresses : IInternetAddressCollection
	{
		public IEnumerator GetEnumerator()
		{
			return NetworkInterface.GetAllNetworkInterfaces()
				.Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
				.SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address.ToString()).GetEnumerator();
		}
	}

	public class Logfile : ILogfile2
	{
		public readonly List<string> Lines = new List<string>();
		public void Write(short aw_Type, short aw_Level, string abs_Facility, string abs_Text, ref object av_Data)
		{
			string line = string.Format("log: [{0} {1} {2}] {3}", aw_Type, aw_Level, abs_Facility, abs_Text);
			lock (Lines) Lines.Add(line);
			Console.WriteLine(line);
		}
	}

	/// <summary>The runtime's string table: lines "id=text" of a file.</summary>
	public class StringTable : IStringTable
	{
		readonly Dictionary<int, string> mk_Strings = new Dictionary<int, string>();
		public void LoadFile(string abs_Filename_)
		{
			foreach (string line in File.ReadAllLines(abs_Filename_).Where(l => l.Contains("=")))
				mk_Strings[int.Parse(line.Substring(0, line.IndexOf('=')))] = line.Substring(line.IndexOf('=') + 1);
		}
		public string LoadString(int al_StringID) { string s; return mk_Strings.TryGetValue(al_StringID, out s) ? s : ""; }
		public void SelectLanguage(int al_LangID) { throw new NotSupportedException(); }
	}

	public class UI : IGarmeVanUI3
	{
		readonly string ms_StringFile;
		/// <summary>Names of the dialogs shown, in order.</summary>
		public readonly List<string> Shown = new List<string>();
		public readonly List<HtmlDialog> Dialogs = new List<HtmlDialog>();
		public UI(string stringFile) { ms_StringFile = stringFile; }

		public object CreateHTMLDialog() { return new HtmlDialog(this); }
		public void CloseHtmlDialogs(string abs_DialogType) { Console.WriteLine("ui: close dialogs " + abs_DialogType); }
		public object CreateStringTable()
		{
			StringTable table = new StringTable();
			table.LoadFile(ms_StringFile);
			return table;
		}
		public bool IsDialogRunning(string abs_DialogType) { throw new NotSupportedException(); }
		public void CloseAllDialogs() { throw new NotSupportedException(); }
		public object CreateToolTip() { throw new NotSupportedException(); }
		public object CreateMenu() { throw new NotSupportedException(); }
		public object CreatePopupMenu() { throw new NotSupportedException(); }
		public object CreateRegion() { throw new NotSupportedException(); }
		public object CreateBrowserWindow() { throw new NotSupportedException(); }
		public object CreateDateTimeFormatter() { throw new NotSupportedException(); }
		public object Workarea { get { throw new NotSupportedException(); } }
		public object CommonDialogs { get { throw new NotSupportedException(); } }
		public object PopupManager { get { throw new NotSupportedException(); } }
	}

	/// <summary>An HTML dialog: prints what it would show.</summary>
	public class HtmlDialog : ISKHtmlDialog3
	{
		readonly UI mk_UI;
		public string Name;
		public CreditCardLib.IDialogMessage Message;
		/// <summary>The thread that made the dialog: the host's UI objects work on the host's thread only.</summary>
		public readonly int ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
		public HtmlDialog(UI ui) { mk_UI = ui; }

		public bool Closable { get; set; }
		public bool CloseOnInput { get; set; }
		public bool PreventInput { get; set; }
		public bool TopMostWindow { get; set; }
		public void LoadDefaultSettings(string abs_DialogName) { Name = abs_DialogName; }
		public void AttachDispatch(string abs_Name, object ak_Dispatch)
		{
			if (abs_Name == "DialogMessage") Message = (CreditCardLib.IDialogMessage)ak_Dispatch;
		}
		public void ShowDialog()
		{
			Console.WriteLine("dialog: " + Name + (null == Message ? "" : " \"" + Message.Title + "\": \"" + Message.Text + "\"")
				+ (TopMostWindow ? " (top-most, closable " + Closable + ")" : ""));
			lock (mk_UI.Shown) { mk_UI.Shown.Add(Name); mk_UI.Dialogs.Add(this); }
		}
	}
}
