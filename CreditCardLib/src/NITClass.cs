/*
 * Imports the NIT gateway coclass, which exposes the full IProcessingGateway5 call set and raises
 * gateway events. Constructing it with new creates the native object by this class Guid. Each
 * extern method forwards to that object through the interface that declares it, and the three
 * events are wired through the COM connection point named in ComSourceInterfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	[Guid("A87CE44D-0FF8-43E4-ABA9-47BCDE4CF73C")]
	[ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class NITClass : IProcessingGateway5, NIT, _IGatewayEvents_Event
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DebitCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		/// <summary>
		/// Only FillUpCardBegin takes an amount; FillUpCardEnd repeats the card info and
		/// transaction id without one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillUpCardBegin([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillUpCardEnd([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCardBalance([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLastTransactionInfo([MarshalAs(UnmanagedType.Interface)] out ICreditCardInfo ppCardInfo, out int pTransactionType, out int pTransactionTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartRegisterService([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		/// <summary>
		/// StartService is reached through IProcessingGateway5, the newest gateway interface this
		/// class lists.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartService([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID, [In] int lServiceID);

		/// <summary>
		/// Adding a handler to any of these events subscribes to the native object's
		/// _IGatewayEvents connection point. Handlers run when the native object fires the matching
		/// event.
		/// </summary>
		public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
		public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
		public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
	}
}
