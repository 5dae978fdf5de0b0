/*
 * Imports the SecurePay gateway coclass, with the same nine base IProcessingGateway methods and
 * three gateway events as PaymentExpressClass but a different class Guid, so new creates a
 * different native object. Code that needs top-up, balance or service calls must use a gateway
 * that implements the later interfaces, such as NITClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	[Guid("2EBF9C53-12E4-490E-A9D5-183332FEBCF0")]
	[ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SecurePayClass : IProcessingGateway, SecurePay, _IGatewayEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadDefaultSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

		/// <summary>
		/// Init takes the site cash and log file objects as raw IUnknown pointers, so they need not
		/// support IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In][MarshalAs(UnmanagedType.IUnknown)] object pLogfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsCurrencySupported([In][MarshalAs(UnmanagedType.BStr)] string sCurSym);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DebitCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		/// <summary>
		/// Each event is hooked through the _IGatewayEvents source interface declared above.
		/// </summary>
		public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
		public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
		public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
	}
}
