// Stand-in for the kiosk host program: it loads the Web2Pay plug-in (k_Web2Pay) as the host does,
// through IProcessingGateway, with the runtime, SiteCash, devices, dialogs and log file of
// Runtime.cs and SiteCash.cs, and drives its jobs from the command line. The plug-in reaches the
// Web2Pay service at the address in KioskHost.exe.config (appSettings "Web2Pay.Web2Pay.Pay2").
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CreditCardLib;
using Microsoft.Win32;
using SiteCashPlugin;

namespace KioskHost
{
	public static class Program
	{
		const string Usage = "usage: KioskHost.exe debit SETTINGS.xml CURRENCY NUMBER MM/YY AMOUNT [NUMBER MM/YY AMOUNT ...]\n"
			+ "       KioskHost.exe config SETTINGS.xml\n"
			+ "       KioskHost.exe register | unregister";

		[STAThread]
		public static int Main(string[] args)
		{
			string command = args.Length > 0 ? args[0] : "";
			if (command == "debit" && args.Length >= 6 && (args.Length - 3) % 3 == 0)
				return Debit(args[1], args[2], args.Skip(3).ToArray());
			if (command == "config" && args.Length == 2)
				return Config(args[1]);
			if ((command == "register" || command == "unregister") && args.Length == 1)
				return Register(command == "register");
			Console.Error.WriteLine(Usage);
			return 2;
		}

		/// <summary>Runs the message loop until done() holds or the time is up.</summary>
		public static bool Pump(Func<bool> done, int timeoutMs)
		{
			DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return done();
		}

		static int Debit(string settingsFile, string isoCode, string[] cards)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(settingsFile);
			Runtime runtime = new Runtime(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "strings.txt"));
			CreditCardDevice device = new CreditCardDevice();
			SiteCash siteCash = new SiteCash(runtime, isoCode, new Device("BillAcceptor"), device);
			Logfile log = new Logfile();

			IProcessingGateway gateway = new k_Web2Pay();
			gateway.Load(new MSXML2.DOMNode(doc.DocumentElement));
			Console.WriteLine("host: loaded " + settingsFile + ": " + ((k_Web2Pay)gateway).DisplayName + ", cards "
				+ string.Join(", ", ((System.Collections.IEnumerable)((k_Web2Pay)gateway).CreditCards).Cast<object>()));
			try
			{
				gateway.Init(siteCash, log);
			}
			catch (Exception e)
			{
				// An unsupported currency: the plug-in has shown its error dialog and refuses to start.
				Console.WriteLine("host: Init failed: " + e.Message.Split('\n')[0]);
				return 1;
			}

			int count = cards.Length / 3;
			for (int i = 0; i < count; i++)
			{
				CardInfo card = new CardInfo(cards[3 * i], cards[3 * i + 1]);
				decimal amount = decimal.Parse(cards[3 * i + 2], CultureInfo.InvariantCulture);
				Console.WriteLine("host: DebitCard transaction " + (i + 1) + ": card " + card.Number + ", expiry " + card.Month + "/" + card.Year + ", amount " + amount + " " + isoCode);
				gateway.DebitCard(card, amount, i + 1);
			}
			bool all = Pump(() => device.Completed.Count + runtime.UI.Shown.Count(n => n == "creditcard-error") + siteCash.Inpayments.Count >= count, 35000 * count);
			Console.WriteLine("host: " + (all ? "all " + count + " transactions ended" : "timed out waiting for the transactions"));

			doc.DocumentElement.RemoveAll();
			gateway.Save(new MSXML2.DOMNode(doc.DocumentElement));
			doc.Save(settingsFile);
			Console.WriteLine("host: settings saved to " + settingsFile);
			Shutdown(gateway);
			return all ? 0 : 1;
		}

		/// <summary>
		/// Shutdown ends in CleanUp, whose Marshal.ReleaseComObject refuses the host's managed
		/// objects (they are no COM objects here); the host reports that and goes on.
		/// </summary>
		public static void Shutdown(IProcessingGateway gateway)
		{
			try
			{
				gateway.Shutdown();
				Console.WriteLine("host: Shutdown done");
			}
			catch (ArgumentException e)
			{
				Console.WriteLine("host: Shutdown: the plug-in's ReleaseComObject refused a managed host object (" + e.Message.Split('\n')[0] + ")");
			}
		}

		static int Config(string settingsFile)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(settingsFile);
			IProcessingGateway gateway = new k_Web2Pay();
			gateway.Load(new MSXML2.DOMNode(doc.DocumentElement));
			using (Form kiosk = new Form())
			{
				kiosk.Text = "Kiosk";
				kiosk.CreateControl();
				gateway.ShowConfigDialog(kiosk.Handle.ToInt32());
			}
			doc.DocumentElement.RemoveAll();
			gateway.Save(new MSXML2.DOMNode(doc.DocumentElement));
			doc.Save(settingsFile);
			Console.WriteLine("host: settings saved to " + settingsFile + ":");
			Console.WriteLine(File.ReadAllText(settingsFile));
			return 0;
		}

		static int Register(bool register)
		{
			string key = "CLSID\\{" + typeof(k_Web2Pay).GUID.ToString().ToUpper() + "}\\Implemented Categories";
			try
			{
				if (register) k_Web2Pay.RegisterFunction(typeof(k_Web2Pay));
				else k_Web2Pay.UnregisterFunction(typeof(k_Web2Pay));
			}
			catch (ArgumentException e)
			{
				Console.WriteLine("host: " + e.Message);
			}
			using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(key))
				Console.WriteLine("host: HKEY_CLASSES_ROOT\\" + key + ": "
					+ (null == k || k.SubKeyCount == 0 ? "(no category)" : string.Join(", ", k.GetSubKeyNames())));
			Console.WriteLine("host: registry folder " + (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") ?? "(Mono's default)"));
			return 0;
		}
	}
}
