/*
 * Declares, for .NET callers, the COM vtable of a card processing gateway that extends
 * IProcessingGateway3 with card top-up, balance, last-transaction and register-service calls.
 * Every call goes straight to the native object through its IUnknown-based vtable, so the
 * declaration order here is the slot order the native side expects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// .NET does not place inherited members into a ComImport interface's vtable, so the base
	/// interface's methods are declared again here, ahead of the new ones. Reordering or dropping
	/// any of them would send calls to the wrong native slot.
	/// </summary>
	[Guid("32CADF4D-CC1A-4773-B9B5-ECD942CA2535")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IProcessingGateway4 : IProcessingGateway3
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In][MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In][MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadDefaultSettings();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In][MarshalAs(UnmanagedType.IUnknown)] object pLogfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsCurrencySupported([In][MarshalAs(UnmanagedType.BStr)] string sCurSym);

		/// <summary>
		/// The amount is marshaled as a COM CURRENCY, an integer scaled by 10,000, so 12.34 crosses
		/// as 123400. A failing HRESULT from any of these void methods is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DebitCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ValidateCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FillUpCardBegin([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FillUpCardEnd([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCardBalance([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLastTransactionInfo([MarshalAs(UnmanagedType.Interface)] out ICreditCardInfo ppCardInfo, out int pTransactionType, out int pTransactionTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartRegisterService([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);
	}
}
