/*
 * Declares a COM-imported class whose methods are all extern InternalCall members, so each call is
 * forwarded through runtime interop to the native object rather than running managed code.
 * Arguments are marshalled as their attributes state: DOM nodes and card info as IDispatch, site
 * and log objects as IUnknown, the currency symbol as BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// Creatable coclass that raises events through _IGatewayEvents; the source-interface string is
	/// double-null terminated as that attribute requires.
	/// </summary>
	[Guid("D6D4F1C7-6B3F-42E4-8DE7-95C1549A2A7F")]
	[ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MonerisClass : IProcessingGateway, Moneris, _IGatewayEvents_Event
	{
		/// <summary>
		/// Load and Save both take a DOM node, so settings are read from and written to a
		/// caller-supplied XML node.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadDefaultSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

		/// <summary>
		/// Both arguments are marshalled as IUnknown, so any COM object can be passed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In][MarshalAs(UnmanagedType.IUnknown)] object pLogfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsCurrencySupported([In][MarshalAs(UnmanagedType.BStr)] string sCurSym);

		/// <summary>
		/// The amount is marshalled as OLE Currency, an integer scaled by 10,000, keeping at most
		/// four decimal places.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DebitCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

		/// <summary>
		/// Takes the same card info and transaction ID as DebitCard but no amount.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		/// <summary>
		/// Adding a handler subscribes to the native object's _IGatewayEvents connection point.
		/// </summary>
		public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
		public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
		public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
	}
}
