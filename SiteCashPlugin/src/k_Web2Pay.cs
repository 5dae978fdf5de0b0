/*
 * Card-payment gateway exposed to COM that queues debit requests and runs them one at a time
 * against a web payment service. DebitCard adds a transaction to a FIFO queue. When the gateway is
 * idle the request is sent on a thread-pool thread, and its result is marshaled through a hidden
 * control back to the thread that built the object; there the credit card device is notified or
 * the sum is booked, and the next queued transaction starts. A ManualResetEvent marks the idle
 * state so Shutdown can wait for the transaction in flight. Init must succeed before any debit is
 * accepted, and Shutdown releases the host objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Threading;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

using CreditCardLib;
using MSXML2;
using System.Net;
using System.Globalization;

using Web2Pay.Web2Pay;

namespace SiteCashPlugin {
	/// <summary>
	/// Registered as a COM class with no generated class interface; the gateway events are exposed
	/// as its COM source interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B7FDD11D-3A19-4140-8CB8-8083E5AF24E0")]
	[ComSourceInterfaces(typeof(CreditCardLib._IGatewayEvents_Event))]
	public class k_Web2Pay : IProcessingGateway, CreditCardLib._IGatewayEvents_Event {
		/// <summary>
		/// Backing delegate for OnOutpayment; like the other two events, its add and remove
		/// accessors are synchronized on the instance, so subscribers may be changed from any
		/// thread.
		/// </summary>
		private CreditCardLib._IGatewayEvents_OnOutpaymentEventHandler OnOutpaymentEvent;
		public event CreditCardLib._IGatewayEvents_OnOutpaymentEventHandler OnOutpayment {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				OnOutpaymentEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				OnOutpaymentEvent -= value;
			}
		}

		private CreditCardLib._IGatewayEvents_OnProgressChangeEventHandler OnProgressChangeEvent;
		public event CreditCardLib._IGatewayEvents_OnProgressChangeEventHandler OnProgressChange {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				OnProgressChangeEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				OnProgressChangeEvent -= value;
			}
		}

		private CreditCardLib._IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionCompleteEvent;
		public event CreditCardLib._IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				OnTransactionCompleteEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				OnTransactionCompleteEvent -= value;
			}
		}

		/// <summary>
		/// On COM registration, creates the Implemented Categories subkey under the class's CLSID
		/// (GUID upper-cased in braces), marking the class as a member of that component category;
		/// the key is closed at once since only its existence matters.
		/// </summary>
		[ComRegisterFunction]
		public static void RegisterFunction(Type t) {
			RegistryKey regkey = Registry.ClassesRoot.CreateSubKey("CLSID\\{" + t.GUID.ToString().ToUpper() + "}\\Implemented Categories\\{25f2f7ee-105a-4be6-a3cb-16ef95261050}");
			regkey.Close();
		}

		[ComUnregisterFunction]
		public static void UnregisterFunction(Type t) {
			Registry.ClassesRoot.DeleteSubKey("CLSID\\{" + t.GUID.ToString().ToUpper() + "}\\Implemented Categories\\{25f2f7ee-105a-4be6-a3cb-16ef95261050}");
		}

		/// <summary>
		/// Replaced as a whole by LoadDefaultSettings and Load, and handed to the config dialog.
		/// </summary>
		private k_Web2PaySettings mk_Settings = null;
		private Pay2 mk_Service = null;

		// Interface objects
		private GarmeVanRuntimeLib.ILogfile2 mk_LogFile;
		private GarmeVanRuntimeLib.IGarmeVan4 mk_GarmeVan;
		private SiteCashLib.ISiteCash8 mk_SiteCash;
		private CreditCardLib.ICreditCard mk_CreditCard;
		
		private String ms_IsoCode;

		// Runtime status
		private bool mb_ShuttingDown = true;
		private IAsyncResult mk_PendingCall = null;
		/// <summary>
		/// FIFO queue of transactions waiting behind the one in flight; the lock on this list also
		/// guards every idle transition of mk_Idle.
		/// </summary>
		private System.Collections.ArrayList mk_Transactions;

		/// <summary>
		/// The single transaction in flight, shared between the pool worker and the control's
		/// thread; only one exists because a transaction starts only from the idle state or after
		/// the previous one ends.
		/// </summary>
		private k_Transaction mk_Transaction;
		// Signaled when gateway processing is idle.
		private ManualResetEvent mk_Idle;

		// System variables
		private Control mk_Control = new Control();
		/// <summary>
		/// Host computer details gathered in Init and substituted into the merchant category by
		/// ReplaceVariables.
		/// </summary>
		private string ms_ComputerName = null;
		private string ms_ComputerGUID = null;
		private string ms_IPAddresses = null;
		private string ms_FQDN = null;

		/// <summary>
		/// Creating the control's handle here binds it to the constructing thread, so later Invoke
		/// calls from pool threads run there. The gateway starts shut down, so DebitCard ignores
		/// requests until Init succeeds, and idle, with mk_Idle signaled and the queue empty.
		/// </summary>
		public k_Web2Pay() 
		{
			mk_Control.CreateControl();

			LoadDefaultSettings();
			ms_IPAddresses = String.Empty;

			mk_Transactions = new ArrayList();
			mk_Service = new Pay2();
			
			mb_ShuttingDown = true;
			mk_Idle = new ManualResetEvent(true);

			mk_Service.Timeout = 30*1000; // 30 sec
		}

		/// <summary>
		/// Does nothing before Init supplies a log file or after CleanUp releases it; the levels
		/// used here are 20 for progress, 30 for failed transactions and 40 for the unsupported
		/// currency.
		/// </summary>
		private void Log(short ar_LogLevel, string as_Message) 
		{
			if ( null == mk_LogFile ) return;  
			object dummy = null;
			mk_LogFile.Write(2112, ar_LogLevel, "CreditCard", "Web2Pay: " + as_Message, ref dummy);
		}

		/// <summary>
		/// Starts the transaction at once only when the gateway is idle and nothing is queued;
		/// otherwise it appends it. The idle check and Reset happen under the lock, so two
		/// concurrent callers cannot both start one, while BeginTransaction runs after the lock is
		/// released. Example: with one in flight, a second and a third call queue in that order and
		/// run after it.
		/// </summary>
		private void QueueTransaction(k_Transaction ak_Transaction)
		{
			k_Transaction newTransaction = null;
			lock(mk_Transactions)
			{
				if ( !mk_Idle.WaitOne(0) || mk_Transactions.Count > 0 )
					mk_Transactions.Add(ak_Transaction);
				else
				{
					mk_Idle.Reset();
					newTransaction = ak_Transaction;
				}
			}
			if ( null != newTransaction )
				BeginTransaction(newTransaction);
		}

		/// <summary>
		/// Called when a transaction ends: takes the oldest queued transaction, or, if none is
		/// left, sets mk_Idle, which lets QueueTransaction start directly again and releases the
		/// wait in Shutdown.
		/// </summary>
		private void BeginNextTransaction()
		{
			k_Transaction newTransaction = null;
			lock(mk_Transactions)
			{
				if ( mk_Transactions.Count > 0 )
				{
					newTransaction = (k_Transaction)mk_Transactions[0];
					mk_Transactions.RemoveAt(0);
				}
				else
				{
					mk_Idle.Set();
				}
			}
			if ( null != newTransaction )
				BeginTransaction(newTransaction);
		}

		/// <summary>
		/// Publishes the transaction in mk_Transaction before queuing the worker, which reads it
		/// from there rather than from its state argument.
		/// </summary>
		private void BeginTransaction(k_Transaction ak_Transaction)
		{
			mk_Transaction = ak_Transaction;
			ThreadPool.QueueUserWorkItem(new WaitCallback(StartCardRead));
		}

		/// <summary>
		/// Runs on a pool thread and makes the blocking service call; Invoke then holds this thread
		/// until the result has been handled on the control's thread.
		/// </summary>
		private void StartCardRead(object ak_State)
		{
			CreditCardLib.ICreditCardInfo info = mk_Transaction.mk_CardInfo;
			string cardNumber = info.Number;

			// Expiry as two-digit year then month: year 2027, month 3 gives "2703".
			string cardValidDate = string.Format("{0:00}{1:00}", info.Year % 100, info.Month);
			string cardVerificationText = string.Empty;

			// Amount in minor units, truncated, not rounded: 12.345 becomes 1234.5, then 1234,
			// sent as "1234".
			decimal decAmount =  decimal.Truncate(mk_Transaction.mk_cyAmount * 100.0M);
			string transactionAmount = decAmount.ToString();

			Log(20, "starting transaction " + mk_Transaction.GetId() 
				+ ", capturing " + mk_Transaction.mk_cyAmount + " " + ms_IsoCode);

			try 
			{ 
				// The last argument is the merchant category from settings with host variables
				// substituted; it is empty when the category is disabled.
				Web2PayResult retval = mk_Service.RequestNoCardRead(
					mk_Settings.ms_MerchantId, 
					mk_Settings.ms_ValidationCode, 
					String.Empty,
					cardNumber,
					cardValidDate, 
					cardVerificationText,
					transactionAmount,
					this.ms_IsoCode,
					this.mk_Transaction.GetId(),
					this.ReplaceVariables(mk_Settings.GetMerchantCategory())
					);
			
				Log(20, "Endtransaction Called");

				// GarmeVan calls will fail when called from another thread,
				// so all GarmeVan functions are called through mk_Control.
				mk_Control.Invoke(new EndTransactionDelegate(EndTransactionImpl), new object[] { retval, mk_Transaction});				
			} 
			catch(Exception e) 
			{
				Log(30, "Transaction failed " + mk_Transaction.GetId() + ", ErrorText: " + e.Message);
				// A failure (of the web call, the service or the completion) reports a negative
				// result, so TransactionComplete shows the error dialog and books nothing; like
				// EndTransactionImpl it runs on the control's thread.
				mk_Control.Invoke(new TransactionCompleteDelegate(TransactionComplete), new object[] { mk_Transaction, mk_Transaction.mk_CardInfo, String.Empty, mk_Transaction.mk_cyAmount, -1 });
				// After a failure the next queued transaction is started, or the gateway is idle.
				BeginNextTransaction();
			}
		}

		[ComVisible(false)]
		private delegate void EndTransactionDelegate(Web2PayResult ak_Result, k_Transaction ak_Transaction);
		[ComVisible(false)]
		private delegate void TransactionCompleteDelegate(k_Transaction ak_Transaction, CreditCardLib.ICreditCardInfo ak_CardInfo, string as_ErrorText, decimal ak_Amount, int ai_Result);

		/// <summary>
		/// Runs on the control's thread after a service reply. ReturnCode 0 means success:
		/// CaptureAmount is in minor units, so "1234" is booked as 12.34. Any other code leaves the
		/// amount at 0 and passes a negative HRESULT, which TransactionComplete treats as an error.
		/// The error text has the form "ReturnText (ReturnCode)".
		/// </summary>
		private void EndTransactionImpl(Web2PayResult ak_Result, k_Transaction ak_Transaction)
		{                            
			string text = String.Format("{0} ({1})", ak_Result.ReturnText, ak_Result.ReturnCode);
			
			// Runs on the control's thread, so GarmeVan objects may be used here.
			mk_PendingCall = null;
			
			decimal amount = 0.0M;

			if(ak_Result.ReturnCode == 0) 
			{
				amount = decimal.Parse(ak_Result.CaptureAmount) / 100.0M;
				Log(20, "Transaction finished " + ak_Transaction.GetId() 
					+ ", captured " + amount + " " + ak_Result.Currency);
			}
			else 
			{
				Log(30, "Transaction failed " + ak_Transaction.GetId() 
					+ ", ErrorText: " + text);
			}

			int result = (ak_Result.ReturnCode == 0) ? 0 : unchecked((int)0x80000008);
			TransactionComplete(ak_Transaction, ak_Transaction.mk_CardInfo, text, amount, result);
			// Cleared before the next transaction starts, so BeginTransaction sets it afresh.
			mk_Transaction = null;

			BeginNextTransaction();
		}

		/// <summary>
		/// Closes the progress dialog. On a non-negative result it notifies the credit card device,
		/// first through its gateway event interface, else through ICreditCard3. If there is no UI3
		/// object, or the device implements neither interface, the amount is booked directly with
		/// Inpayment. Device notifications carry the transaction's requested amount, while the
		/// direct booking uses ak_Amount. A negative result only shows the error dialog, and only
		/// when a UI3 object exists.
		/// </summary>
		private void TransactionComplete(k_Transaction ak_Transaction, CreditCardLib.ICreditCardInfo ak_CardInfo, string as_ErrorText, decimal ak_Amount, int ai_Result)
		{
			GarmeVanRuntimeLib.IGarmeVanUI3 ui = mk_GarmeVan.GarmeVanUI as GarmeVanRuntimeLib.IGarmeVanUI3;
			if( null != ui )
				ui.CloseHtmlDialogs(@"creditcard-progress");

			if ( ai_Result >= 0 )
			{
				bool sent = false;
				if( null != ui )
				{
					CreditCardLib._IGatewayEvents dev = mk_CreditCard as CreditCardLib._IGatewayEvents;
					if ( null != dev )
					{
						dev.OnTransactionComplete(
							ak_Transaction.mi_TransID, ak_Transaction.mk_CardInfo, 
							as_ErrorText, ak_Transaction.mk_cyAmount, ai_Result);
						sent=true;
					}
					else
					{
						CreditCardLib.ICreditCard3 dev3 = mk_CreditCard as CreditCardLib.ICreditCard3;
						if ( null != dev3 )
						{
							dev3.NotifyOnTransactionComplete(
								ak_Transaction.mi_TransID, ak_Transaction.mk_CardInfo, 
								as_ErrorText, ak_Transaction.mk_cyAmount, ai_Result);
							sent = true;
						}
					}
				}
				if ( !sent )
					mk_SiteCash.Inpayment(@"CreditCard", ak_Amount);
			}
			else
			{
				if ( null != ui )
				{
					SKSharedObjectsLib.ISKHtmlDialog3 eDlg = (SKSharedObjectsLib.ISKHtmlDialog3)ui.CreateHTMLDialog();
					eDlg.LoadDefaultSettings(@"creditcard-error");
					eDlg.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Throws on every call; card validation is not offered by this gateway.
		/// </summary>
		public void ValidateCard(object pCardInfo, int lTransID)
		{
			throw new NotSupportedException();
		}

		public string DisplayName 
		{
			get
			{
				return "zaldeDor - Web2Pay";
			}
		}
		
		/// <summary>
		/// Lists the enabled card types in a fixed order (Amex, Visa, MasterCard, Diners Club,
		/// DanCard); with all of them disabled the list is empty.
		/// </summary>
		public object CreditCards 
		{
			get
			{
				ArrayList CCArray = new ArrayList();
				if ( mk_Settings.mb_Amex ) CCArray.Add(e_CreditCardType.e_AmericanExpress);
				if ( mk_Settings.mb_Visa ) CCArray.Add(e_CreditCardType.e_Visa);
				if ( mk_Settings.mb_MasterCard ) CCArray.Add(e_CreditCardType.e_MasterCard);
				if ( mk_Settings.mb_DinersClub ) CCArray.Add(e_CreditCardType.e_DinersClub);
				if ( mk_Settings.mb_DanCard ) CCArray.Add(e_CreditCardType.e_DanCard);
				return CCArray;
			}
		}

        /// <summary>
        /// Silently drops the request before Init succeeds and once Shutdown has begun; otherwise
        /// it wraps card, amount and id and queues them, returning before the payment completes. A
        /// card object that is not ICreditCardInfo throws InvalidCastException.
        /// </summary>
        public void DebitCard(object ak_CardInfo, decimal cyAmount, int lTransID)
        {
            if(mb_ShuttingDown)
                return;

			CreditCardLib.ICreditCardInfo info = (CreditCardLib.ICreditCardInfo)ak_CardInfo;
			k_Transaction transaction = new k_Transaction(info, cyAmount, lTransID);

			QueueTransaction(transaction);
		}
		
		/// <summary>
		/// Shows the modal config dialog over the host's window handle with the current settings
		/// object, and disposes it once closed.
		/// </summary>
		public void ShowConfigDialog(int ah_ParentWnd) 
		{
			k_Web2PayConfig dlg = new k_Web2PayConfig(mk_Settings);
			dlg.ShowDialog(new k_HandleWrapper(ah_ParentWnd));
			dlg.Dispose();
		}

		/// <summary>
		/// The dialog is created before any open dialog of the same name is closed; the one
		/// returned is closable and topmost and does not block input.
		/// </summary>
		private SKSharedObjectsLib.ISKHtmlDialog PrepareDialog(String as_DialogName)
		{
			GarmeVanRuntimeLib.IGarmeVanUI ui = mk_GarmeVan.GarmeVanUI;
			SKSharedObjectsLib.ISKHtmlDialog dialog = (SKSharedObjectsLib.ISKHtmlDialog)ui.CreateHTMLDialog();
			ui.CloseHtmlDialogs(as_DialogName);

			dialog.LoadDefaultSettings(as_DialogName);
			dialog.Closable = true;
			dialog.CloseOnInput = false;
			dialog.PreventInput = false;
			dialog.TopMostWindow = true;

			return dialog;
		}

		/// <summary>
		/// Attaches a message object, built from the message and title ids, under the name
		/// "DialogMessage" before showing the dialog.
		/// </summary>
		private void ShowHTMLDialog(String as_DialogName, int ai_MessageID, int ai_TitleID)
		{
			SKSharedObjectsLib.ISKHtmlDialog eDlg = this.PrepareDialog(as_DialogName);

			k_DialogMessage msg = new k_DialogMessage(mk_GarmeVan, ai_MessageID, ai_TitleID, -1);
			eDlg.AttachDispatch("DialogMessage", msg);
			eDlg.ShowDialog();
		}

		/// <summary>
		/// Returns normally when any specific culture's region uses the code, for example "EUR";
		/// the comparison is case-sensitive, so "eur" is refused.
		/// </summary>
		public void IsCurrencySupported(string sCurSym)
		{
			// The service takes ISO 4217 codes; one that no region uses is refused with a failing
			// HRESULT.
			foreach (CultureInfo lk_Culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
			{
				if (new RegionInfo(lk_Culture.Name).ISOCurrencySymbol == sCurSym)
					return;
			}
			throw new COMException("Currency not supported: " + sCurSym, unchecked((int)0x80004005));
		}

		/// <summary>
		/// Takes the host objects and picks the device whose script name is "CreditCard", the last
		/// one if several match. It then reads the configured currency and checks it; an
		/// unsupported currency shows an error, releases everything and rethrows, leaving the
		/// gateway shut down. Only after that check is mb_ShuttingDown cleared and the host details
		/// for ReplaceVariables collected.
		/// </summary>
		public void Init(object ak_SiteCash, object pLogfile)
		{
			mk_SiteCash = (SiteCashLib.ISiteCash8)ak_SiteCash;
			mk_LogFile = (GarmeVanRuntimeLib.ILogfile2)pLogfile;
            
			mk_GarmeVan = (GarmeVanRuntimeLib.IGarmeVan4)mk_SiteCash.GarmeVan;
			SiteCashLib.ICashDeviceCollection3 all = (SiteCashLib.ICashDeviceCollection3)(mk_SiteCash.Devices);
			foreach (DeviceBaseLib.ISiteCashDevice dev in all) 
			{
				if ( dev.ScriptDeviceName == @"CreditCard" )
					mk_CreditCard = (CreditCardLib.ICreditCard)dev;
            }
			
			{
                SiteCashLib.ICurrencyFormatter3 fmt = (SiteCashLib.ICurrencyFormatter3)mk_SiteCash.CreateCurrencyFormatter();
                this.ms_IsoCode = fmt.ISOCode;
                
				try
				{
					this.IsCurrencySupported(this.ms_IsoCode);
				}
				catch (COMException e)
				{
                    // The error dialog is shown before CleanUp, which releases the GarmeVan
                    // object the dialog needs.
                    ShowHTMLDialog(@"creditcard-error", 2902, 2901);
                    Log(40, "The currency your have selected in the SiteCash configuration is not supported.");
                    this.CleanUp();
                    throw e;
				}

				this.mb_ShuttingDown = false;

				this.ms_ComputerName = this.mk_GarmeVan.ComputerName;
				this.ms_ComputerGUID = this.mk_GarmeVan.ComputerGUID;

				GarmeVanRuntimeLib.INetwork2 network = (GarmeVanRuntimeLib.INetwork2)this.mk_GarmeVan.Network;
				this.ms_FQDN = network.FullyQualifiedDomainName;

				GarmeVanRuntimeLib.IInternetAddressCollection collection = (GarmeVanRuntimeLib.IInternetAddressCollection)network.InternetAddresses;

				// Joins the addresses with ", ", so two addresses give "a, b"; the empty-string
				// test keeps a separator from leading.
				foreach( string address in collection ) 
				{
					if( this.ms_IPAddresses != String.Empty )
						this.ms_IPAddresses += ", ";
					this.ms_IPAddresses += address;
				}
			}
		}

		/// <summary>
		/// Substitutes host details for placeholders in both the %name% and the $(name) form.
		/// Matching is case-sensitive, so "%ComputerName%" stays as written; "pos-$(computername)"
		/// on host ABC gives "pos-ABC".
		/// </summary>
		private String ReplaceVariables(String as_InputString)
		{
			string OutPutString = as_InputString.Replace(@"%computername%", this.ms_ComputerName);
			OutPutString = OutPutString.Replace(@"%computerguid%", this.ms_ComputerGUID);
			OutPutString = OutPutString.Replace(@"%ipaddresses%", this.ms_IPAddresses);
			OutPutString = OutPutString.Replace(@"%fqdn%", this.ms_FQDN);

			OutPutString = OutPutString.Replace(@"$(computername)", this.ms_ComputerName);
			OutPutString = OutPutString.Replace(@"$(computerguid)", this.ms_ComputerGUID);
			OutPutString = OutPutString.Replace(@"$(ipaddresses)", this.ms_IPAddresses);
			OutPutString = OutPutString.Replace(@"$(fqdn)", this.ms_FQDN);
		
			return OutPutString;
		}
		
		/// <summary>
		/// Sets the shutdown flag first so new debits are dropped, discards the queued
		/// transactions, waits for the one in flight, then releases the host objects.
		/// </summary>
		public void Shutdown()
		{
			this.mb_ShuttingDown = true;
			lock(mk_Transactions)
			{
				this.mk_Transactions.Clear();
			}
            // Blocks until the transaction in flight has finished or failed. Its end is marshaled
            // to the control's thread, which may be this one, so messages are pumped meanwhile.
            while ( !this.mk_Idle.WaitOne(50) )
                Application.DoEvents();

            this.CleanUp();

			GC.Collect();
		}

		/// <summary>
		/// Releases each COM reference and nulls it, after which Log does nothing; Init also calls
		/// this when the currency check fails.
		/// </summary>
		private void CleanUp()
        {
            this.mk_Service = null;
            if ( null != mk_LogFile )
                Marshal.ReleaseComObject(mk_LogFile);
            this.mk_LogFile = null;
            if ( null != mk_CreditCard )
                Marshal.ReleaseComObject(mk_CreditCard);
            this.mk_CreditCard = null;
            if ( null != mk_SiteCash )
                Marshal.ReleaseComObject(mk_SiteCash);
            this.mk_SiteCash = null;
            if ( null != mk_GarmeVan )
                Marshal.ReleaseComObject(mk_GarmeVan);
            this.mk_GarmeVan = null;
        }

		/// <summary>
		/// Replaces the settings with defaults; the constructor calls it, so mk_Settings is set
		/// from the start.
		/// </summary>
		public void LoadDefaultSettings() 
		{
			mk_Settings = new k_Web2PaySettings();
		}

		/// <summary>
		/// Replaces all settings with those read from the node; elements the node lacks take their
		/// defaults.
		/// </summary>
		public void Load(object ak_XMLDomNode) 
		{
			IXMLDOMNode root = (IXMLDOMNode)ak_XMLDomNode;

			#region Load custom settings
			mk_Settings = new k_Web2PaySettings(root);
			#endregion
		}

		/// <summary>
		/// Appends the settings to the node as child elements.
		/// </summary>
		public void Save(object ak_XMLDomNode) 
		{
			IXMLDOMNode root = (IXMLDOMNode)ak_XMLDomNode;
			mk_Settings.Save(root);
		}

		#region Data wrapper class
		/// <summary>
		/// Read-only holder exposing amount, card info and transaction id through ITransactionData;
		/// it derives from MarshalByRefObject.
		/// </summary>
		private class k_Data : System.MarshalByRefObject, CreditCardLib.ITransactionData 
		{
			private decimal mk_cyAmount = 0.0M;
			private CreditCardLib.ICreditCardInfo mk_Info = null;
			private int mi_TransId = 0;
			public k_Data(decimal ak_cyAmount, CreditCardLib.ICreditCardInfo ak_Info, int ai_TransId) 
			{
				this.mk_cyAmount = ak_cyAmount;
				this.mk_Info = ak_Info;
				this.mi_TransId = ai_TransId;
			}

			public decimal Amount 
			{
				get { return mk_cyAmount; }
			}

			public object CreditCard 
			{
				get { return mk_Info; }
			}

			public int TransactionID 
			{
				get { return mi_TransId; }
			}
		}
		#endregion
	}
}
