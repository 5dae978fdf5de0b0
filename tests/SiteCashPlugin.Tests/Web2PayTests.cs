using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CreditCardLib;
using KioskHost;
using Microsoft.Win32;
using SiteCashPlugin;
using Web2PayGateway;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SiteCashPlugin.Tests
{
	/// <summary>k_Web2Pay as the kiosk host stand-in drives it, against the gateway stand-in.</summary>
	public class Web2PayTests
	{
		/// <summary>
		/// Visa and dancard are off. The merchant-cat placeholders are expected to expand to
		/// computer name, GUID, domain name and IP addresses, joined by "|".
		/// </summary>
		const string Settings = "<web2pay><merchant-id>M1</merchant-id><validation-code>V1</validation-code>"
			+ "<visa>False</visa><dancard>False</dancard><merchant-cat-enabled>True</merchant-cat-enabled>"
			+ "<merchant-cat>%computername%|$(computerguid)|%fqdn%|$(ipaddresses)</merchant-cat></web2pay>";
		/// <summary>
		/// The two numbers differ only in the last digit, and the gateway declines Bad as an
		/// invalid card number.
		/// </summary>
		const string Good = "4111111111111111", Bad = "4111111111111112";
		/// <summary>
		/// Binding port 0 lets the system pick a free port; the listener is stopped again so the
		/// gateway can bind it.
		/// </summary>
		static readonly int Port = FreePort();
		static readonly StringWriter GatewayLog = new StringWriter();
		/// <summary>
		/// Replaced when a test stops the gateway and starts a new one.
		/// </summary>
		static Gateway Server;

		/// <summary>
		/// Runs once before the first test; the config must exist before any plug-in creates its
		/// service.
		/// </summary>
		static Web2PayTests()
		{
			// The plug-in's service reads its address from this setting when it is created.
			File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web2pay-url.config"),
				"<appSettings><add key=\"Web2Pay.Web2Pay.Pay2\" value=\"http://127.0.0.1:" + Port + "/Pay2\" /></appSettings>");
			StartGateway();
		}

		static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		static void StartGateway()
		{
			// Same credentials as merchant-id and validation-code in Settings; the gateway writes
			// the log through a synchronized wrapper.
			Server = new Gateway("M1", "V1") { Log = TextWriter.Synchronized(GatewayLog) };
			Server.Start(Port);
		}

		/// <summary>A kiosk: the host's runtime, SiteCash with a card device, log file, and the plug-in.</summary>
		class Kiosk
		{
			public readonly Runtime Runtime = new Runtime(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "strings.txt"));
			public readonly CreditCardDevice Device = new CreditCardDevice();
			public readonly Logfile Log = new Logfile();
			public readonly SiteCash SiteCash;
			public readonly k_Web2Pay Gateway = new k_Web2Pay();
			/// <summary>
			/// Taken when the kiosk is made, so Requests leaves out what earlier tests sent.
			/// </summary>
			readonly int mi_Mark = GatewayLog.ToString().Length;

			public Kiosk(string isoCode = "EUR")
			{
				SiteCash = new SiteCash(Runtime, isoCode, new Device("BillAcceptor"), Device);
				// Settings load here, so a debit can reach a loaded plug-in that has not yet been
				// initialized.
				Gateway.Load(Node(Settings));
			}
			public void Init() { Gateway.Init(SiteCash, Log); }
			public void Debit(string number, string expiry, decimal amount, int id) { Gateway.DebitCard(new CardInfo(number, expiry), amount, id); }
			/// <summary>
			/// One "creditcard-error" dialog is shown for each failed debit.
			/// </summary>
			public List<string> Errors { get { return Runtime.UI.Shown.Where(n => n == "creditcard-error").ToList(); } }
			public bool WaitEnded(int count)
			{
				// Every debit ends either as a completed device transaction, an error dialog or an
				// inpayment, so a count of ended debits is their sum. This returns Pump's result
				// after at most 20 s, and callers assert it is true.
				return Program.Pump(() => Device.Completed.Count + Errors.Count + SiteCash.Inpayments.Count >= count, 20000);
			}
			/// <summary>The requests the gateway received since this kiosk was made.</summary>
			public string Requests { get { return GatewayLog.ToString().Substring(mi_Mark); } }
			public string LogText { get { return string.Join("\n", Log.Lines); } }
		}

		/// <summary>
		/// Load and Save take an MSXML2.DOMNode, so the parsed root element is wrapped in one.
		/// </summary>
		static MSXML2.DOMNode Node(string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			return new MSXML2.DOMNode(doc.DocumentElement);
		}

		static string Saved(k_Web2Pay gateway)
		{
			MSXML2.DOMNode node = Node("<web2pay/>");
			gateway.Save(node);
			return node.Node.OuterXml;
		}

		[Fact]
		public void Job8_SettingsLoadFromTheHostNodeAndSaveBack()
		{
			k_Web2Pay gateway = new k_Web2Pay();
			// Five card types before Load; Settings turns Visa and Dancard off, which leaves
			// three.
			Assert.Equal(5, ((System.Collections.ArrayList)gateway.CreditCards).Count);
			gateway.Load(Node(Settings));
			Assert.Equal(new object[] { e_CreditCardType.e_AmericanExpress, e_CreditCardType.e_MasterCard, e_CreditCardType.e_DinersClub },
				((System.Collections.ArrayList)gateway.CreditCards).ToArray());
			Assert.Equal("zaldeDor - Web2Pay", gateway.DisplayName);
			string saved = Saved(gateway);
			// american-express is saved as True though Settings has no such element.
			Assert.Contains("<merchant-id>M1</merchant-id><validation-code>V1</validation-code><american-express>True</american-express><visa>False</visa>", saved);
			Assert.Contains("<merchant-cat-enabled>True</merchant-cat-enabled><merchant-cat>%computername%|", saved);
			gateway.LoadDefaultSettings();
			Assert.Contains("<merchant-id></merchant-id>", Saved(gateway));
		}

		[Fact]
		public void Job9_ConfigDialogWritesEditsBackOnOK()
		{
			k_Web2Pay gateway = new k_Web2Pay();
			gateway.Load(Node(Settings));
			// ShowConfigDialog blocks in a modal loop, so this UI-thread timer finds the dialog by
			// its caption, edits it and presses OK.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Web2Pay settings");
				if (null == dialog) return;
				timer.Stop();
				dialog.Controls.Find("tb_MerchantId", false)[0].Text = "M2";
				((CheckBox)dialog.Controls.Find("cb_Visa", false)[0]).Checked = true;
				((CheckBox)dialog.Controls.Find("cb_MerchantCategory", false)[0]).Checked = false;
				((Button)dialog.Controls.Find("bt_OK", false)[0]).PerformClick();
			};
			timer.Start();
			gateway.ShowConfigDialog(0);
			string saved = Saved(gateway);
			Assert.Contains("<merchant-id>M2</merchant-id>", saved);
			Assert.Contains("<visa>True</visa>", saved);
			Assert.Contains("<merchant-cat-enabled>False</merchant-cat-enabled>", saved);
		}

		[Fact]
		public void Job10_InitFindsCardDeviceCurrencyAndMachineValues()
		{
			Kiosk kiosk = new Kiosk("SEK");
			kiosk.Init();
			// 10 SEK goes as 1000 minor units, and id 7 comes back as the key of the completed
			// transaction.
			kiosk.Debit(Good, "12/30", 10m, 7);
			Assert.True(kiosk.WaitEnded(1));
			Assert.Equal(7, kiosk.Device.Completed.Single().Key);
			string ips = string.Join(", ", ((System.Collections.IEnumerable)((GarmeVanRuntimeLib.INetwork2)kiosk.Runtime.Network).InternetAddresses).Cast<string>());
			Assert.Contains("amount 1000 SEK, category \"" + kiosk.Runtime.ComputerName + "|" + kiosk.Runtime.ComputerGUID + "|"
				+ ((GarmeVanRuntimeLib.INetwork2)kiosk.Runtime.Network).FullyQualifiedDomainName + "|" + ips + "\" -> 0", kiosk.Requests);
		}

		[Fact]
		public void Job11_ApprovedReachesTheDeviceDeclinedShowsTheErrorDialog()
		{
			Kiosk kiosk = new Kiosk();
			kiosk.Init();
			// The approved debit reaches the device as (1, 0), while the declined one only shows
			// the error dialog and adds no inpayment.
			kiosk.Debit(Good, "12/30", 12.34m, 1);
			kiosk.Debit(Bad, "12/30", 5m, 2);
			Assert.True(kiosk.WaitEnded(2));
			Assert.Equal(new[] { new KeyValuePair<int, int>(1, 0) }, kiosk.Device.Completed);
			Assert.Single(kiosk.Errors);
			Assert.Empty(kiosk.SiteCash.Inpayments);
			Assert.Contains("Transaction finished 1, captured 12.34 EUR", kiosk.LogText);
			Assert.Contains("Transaction failed 2, ErrorText: Invalid card number (2)", kiosk.LogText);
			Program.Shutdown(kiosk.Gateway);
		}

		[Fact]
		public void Job12_RegisterWritesAndUnregisterRemovesTheCategoryKey()
		{
			// The plug-in class's CLSID key with its Implemented Categories subkey.
			string key = "CLSID\\{B7FDD11D-3A19-4140-8CB8-8083E5AF24E0}\\Implemented Categories\\{25f2f7ee-105a-4be6-a3cb-16ef95261050}";
			k_Web2Pay.RegisterFunction(typeof(k_Web2Pay));
			using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(key)) Assert.NotNull(k);
			k_Web2Pay.UnregisterFunction(typeof(k_Web2Pay));
			using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(key)) Assert.Null(k);
		}

		[Fact]
		public void ExpiryGoesAsYYMMAndAmountAsTruncatedMinorUnits()
		{
			Kiosk kiosk = new Kiosk();
			kiosk.Init();
			// 12.345 × 100 = 1234.5 is sent as 1234, truncated rather than rounded, and 3/2005
			// becomes 0503 (YYMM). The gateway answers 3, Card expired.
			kiosk.Debit(Good, "3/2005", 12.345m, 1);
			Assert.True(kiosk.WaitEnded(1));
			Assert.Contains("expiry 0503, amount 1234 EUR", kiosk.Requests);
			Assert.Contains("-> 3 Card expired", kiosk.Requests);
		}

		[Fact]
		public void SecondDebitWaitsInTheQueueAndShutdownWaitsForTheFirst()
		{
			// The host calls Shutdown on its own thread, which made the plug-in, while the first
			// debit is in flight.
			Kiosk kiosk = null;
			// The host thread is STA; it makes the plug-in and calls Shutdown while debit 1 is in
			// flight. Debit 2 is then never sent.
			Thread host = new Thread(() =>
			{
				kiosk = new Kiosk();
				kiosk.Init();
				kiosk.Debit(Good, "12/30", 1m, 1);
				kiosk.Debit(Good, "12/30", 2m, 2);
				Program.Shutdown(kiosk.Gateway);
			}) { IsBackground = true };
			host.SetApartmentState(ApartmentState.STA);
			host.Start();
			Assert.True(host.Join(20000));
			Assert.Equal(new[] { new KeyValuePair<int, int>(1, 0) }, kiosk.Device.Completed);
			Assert.DoesNotContain("id 2:", kiosk.Requests);
		}

		[Fact]
		public void DebitBeforeInitIsDropped()
		{
			Kiosk kiosk = new Kiosk();
			// Sent before Init: no request goes out, and only debit 2 completes.
			kiosk.Debit(Good, "12/30", 1m, 1);
			kiosk.Init();
			kiosk.Debit(Good, "12/30", 2m, 2);
			Assert.True(kiosk.WaitEnded(1));
			Assert.Equal(2, kiosk.Device.Completed.Single().Key);
			Assert.DoesNotContain("id 1:", kiosk.Requests);
		}

		[Fact]
		public void UnsupportedCurrencyShowsTheErrorDialogAndInitThrows()
		{
			// XYZ is not a supported currency, so Init shows the error dialog and throws. A later
			// debit sends nothing.
			Kiosk kiosk = new Kiosk("XYZ");
			// The COMException is rethrown after CleanUp, whose ReleaseComObject refuses the managed
			// host objects under Mono first.
			Assert.ThrowsAny<Exception>(() => kiosk.Init());
			HtmlDialog dialog = kiosk.Runtime.UI.Dialogs.Single();
			Assert.Equal("creditcard-error", dialog.Name);
			Assert.Equal("Card payment", dialog.Message.Title);
			Assert.StartsWith("The currency selected", dialog.Message.Text);
			Assert.Contains("is not supported", kiosk.LogText);
			kiosk.Debit(Good, "12/30", 1m, 1);
			Assert.DoesNotContain("id 1:", kiosk.Requests);
		}

		[Fact]
		public void GatewayDownShowsTheErrorDialogAndTheQueueGoesOn()
		{
			Kiosk kiosk = new Kiosk();
			kiosk.Init();
			// With the gateway down, both debits fail. The finally block starts a new gateway for
			// later tests.
			Server.Stop();
			try
			{
				kiosk.Debit(Good, "12/30", 1m, 1);
				kiosk.Debit(Good, "12/30", 2m, 2);
				Assert.True(kiosk.WaitEnded(2));
			}
			finally
			{
				StartGateway();
			}
			Assert.Equal(2, kiosk.Errors.Count);
			// Dialogs are shown on the thread that made the kiosk, not on a worker thread.
			Assert.All(kiosk.Runtime.UI.Dialogs, d => Assert.Equal(Thread.CurrentThread.ManagedThreadId, d.ThreadId));
			Assert.Contains("Transaction failed 2, ErrorText: ", kiosk.LogText);
			// After the gateway restarts, the next queued debit still completes.
			kiosk.Debit(Good, "12/30", 3m, 3);
			Assert.True(kiosk.WaitEnded(3));
			Assert.Equal(3, kiosk.Device.Completed.Single().Key);
		}
	}
}
