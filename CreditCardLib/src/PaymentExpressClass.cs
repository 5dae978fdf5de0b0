/*
 * Imports the PaymentExpress gateway coclass, which implements only the base IProcessingGateway.
 * It declares nine methods, from configuration loading and saving through DebitCard and
 * ValidateCard, plus the same three gateway events as the NIT class. The top-up, balance,
 * last-transaction and service calls declared in later gateway interfaces are absent here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	[Guid("ACB6BC0B-5611-4997-A33F-840873F91788")]
	[ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PaymentExpressClass : IProcessingGateway, PaymentExpress, _IGatewayEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadDefaultSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In][MarshalAs(UnmanagedType.IUnknown)] object pLogfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsCurrencySupported([In][MarshalAs(UnmanagedType.BStr)] string sCurSym);

		/// <summary>
		/// cyAmount crosses as a COM CURRENCY scaled by 10,000, so amounts keep at most four
		/// decimal places. A failing HRESULT is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DebitCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		/// <summary>
		/// Subscribing here attaches to the native _IGatewayEvents connection point.
		/// </summary>
		public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
		public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
		public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
	}
}
