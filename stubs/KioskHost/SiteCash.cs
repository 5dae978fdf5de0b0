// Stand-in for the kiosk's payment subsystem (SiteCashLib's SiteCash object and its devices,
// which only the kiosk host creates): SiteCash with the runtime, its devices and a currency
// formatter for the configured ISO code, a plain device and the CreditCard device that receives
// the gateway's events, and the card info a debit carries. Each prints what it receives and keeps
// it for the tests. Members the plug-in never calls throw NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using CreditCardLib;
using DeviceBaseLib;
using SiteCashLib;

namespace KioskHost
{
	public class SiteCash : ISiteCash8
	{
		readonly string ms_IsoCode;
		readonly object mk_GarmeVan;
		readonly Devices mk_Devices;
		public readonly List<decimal> Inpayments = new List<decimal>();

		public SiteCash(object garmeVan, string isoCode, params ISiteCashDevice[] devices)
		{
			mk_GarmeVan = garmeVan;
			ms_IsoCode = isoCode;
			mk_Devices = new Devices(devices);
		}

		public object GarmeVan { get { return mk_GarmeVan; } }
		public object Devices { get { return mk_Devices; } }
		public object CreateCurrencyFormatter() { return new CurrencyFormatter(ms_IsoCode); }
		public void Inpayment(string abs_DeviceName, decimal ar_Amount)
		{
			Console.WriteLine("sitecash: inpayment of " + ar_Amount + " " + ms_IsoCode + " from " + abs_DeviceName);
			lock (Inpayments) Inpayments.Add(ar_Amount);
		}

		public void Credit(decimal ar_Amount) { throw new NotSupportedException(); }
		public void Debit(decimal ar_Amount) { throw new NotSupportedException(); }
		public void Logoff() { throw new NotSupportedException(); }
		public void TerminateSession() { throw new NotSupportedException(); }
		public int BeginPullRequest(decimal ar_Amount, int al_Timeout) { throw new NotSupportedException(); }
		public void CancelPullRequest(int al_TransactionID) { throw new NotSupportedException(); }
		public void CheckChange(decimal ar_Amount) { throw new NotSupportedException(); }
		public void PayOutChange(decimal ar_Amount) { throw new NotSupportedException(); }
		public void ActionNotification(int al_WndId, int al_Type, string abs_Ref) { throw new NotSupportedException(); }
		public void CheckAccess(int ah_ParentWnd, bool avb_Silent, int al_Type, string abs_Ref) { throw new NotSupportedException(); }
		public decimal GetPricePerHourForURL(string abs_URL, bool avb_IsFrame, out object av_ZoneName_) { throw new NotSupportedException(); }
		public void ShowPaymentInfoDialog(int ah_ParentWnd, string abs_URL, bool ab_IsFrame) { throw new NotSupportedException(); }
		public object CreateZone() { throw new NotSupportedException(); }
		public string GetCoinImageFilename(string abs_ISOCode, decimal ac_Value, bool ab_Note) { throw new NotSupportedException(); }
		public decimal CheckChange2(decimal ar_Amount) { throw new NotSupportedException(); }
		public void ShowRuntimeMenu() { throw new NotSupportedException(); }
	}

	public class Devices : ICashDeviceCollection3
	{
		readonly ISiteCashDevice[] mk_Devices;
		public Devices(ISiteCashDevice[] devices) { mk_Devices = devices; }
		public int Count { get { return mk_Devices.Length; } }
		public IEnumerator GetEnumerator() { return mk_Devices.GetEnumerator(); }
		public object this[object av_Pos] { get { return mk_Devices[Convert.ToInt32(av_Pos)]; } }
	}

	public class CurrencyFormatter : ICurrencyFormatter3
	{
		readonly string ms_IsoCode;
		public CurrencyFormatter(string isoCode) { ms_IsoCode = isoCode; }
		public string ISOCode { get { return ms_IsoCode; } }
		public string CurrencySymbol { get { throw new NotSupportedException(); } }
		public int SymPlacement { get { throw new NotSupportedException(); } }
		public int CurDigits { get { throw new NotSupportedException(); } }
		public string Format2(double ad_Value, bool ab_AddCurStr) { throw new NotSupportedException(); }
		public double ParseString2(string abs_Input) { throw new NotSupportedException(); }
		public string Format(decimal ar_Value, bool ab_AddCurStr) { throw new NotSupportedException(); }
		public decimal ParseString(string abs_Input) { throw new NotSupportedException(); }
	}

	/// <summary>A device of the payment subsystem, known by its script name.</summary>
	public class Device : ISiteCashDevice
	{
		readonly string ms_Name;
		public Device(string name) { ms_Name = name; }
		public string ScriptDeviceName { get { return ms_Name; } }
	}

	/// <summary>The card device: the gateway reports each transaction's end to it.</summary>
	public class CreditCardDevice : Device, ICreditCard, _IGatewayEvents
	{
		/// <summary>Transaction id and result of each OnTransactionComplete, in order.</summary>
		public readonly List<KeyValuePair<int, int>> Completed = new List<KeyValuePair<int, int>>();
		public CreditCardDevice() : base("CreditCard") { }

		public void OnTransactionComplete(int lTransID, object pCreditCardInfo, string ErrorTxt, decimal cyAmount, int hResult)
		{
			Console.WriteLine("device: transaction {0} complete, card {1}, amount {2}, result 0x{3:X8}, text \"{4}\"",
				lTransID, ((ICreditCardInfo)pCreditCardInfo).Number, cyAmount, hResult, ErrorTxt);
			lock (Completed) Completed.Add(new KeyValuePair<int, int>(lTransID, hResult));
		}
		public void OnProgressChange(int lTransID, int lCur, int lMax, string sStatusTxt) { Console.WriteLine("device: transaction " + lTransID + " progress " + sStatusTxt); }
		public void OnOutpayment(decimal acy_Amount) { Console.WriteLine("device: outpayment " + acy_Amount); }
	}

	/// <summary>A card as the user gives it: number and expiry MM/YY or MM/YYYY.</summary>
	public class CardInfo : ICreditCardInfo
	{
		public CardInfo(string number, string expiry)
		{
			string[] parts = expiry.Split('/');
			Number = number;
			Month = short.Parse(parts[0], CultureInfo.InvariantCulture);
			Year = short.Parse(parts[1], CultureInfo.InvariantCulture);
			if (Year < 100) Year += 2000;
		}
		public string Number { get; set; }
		public short Month { get; set; }
		public short Year { get; set; }
		public int CardType { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public bool ValidateChecksum() { throw new NotSupportedException(); }
	}
}
