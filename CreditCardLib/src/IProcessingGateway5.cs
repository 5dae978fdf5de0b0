/*
 * Declares the next version of the gateway's COM vtable, identical to IProcessingGateway4 except
 * for a final StartService call that also takes a service id. A caller holding a gateway object
 * reaches StartService only by casting to this interface, which queries the native object for this
 * Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// All fourteen inherited methods are repeated in the same order as in IProcessingGateway4, so
	/// StartService lands in the slot that follows them. A later version must keep this prefix
	/// unchanged.
	/// </summary>
	[Guid("75122DC6-79BD-4D09-8CE1-3BBCFFFE7782")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IProcessingGateway5 : IProcessingGateway4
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

		/// <summary>
		/// The card info comes back as an ICreditCardInfo interface pointer, and the transaction
		/// type and time come back as plain 32-bit integers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLastTransactionInfo([MarshalAs(UnmanagedType.Interface)] out ICreditCardInfo ppCardInfo, out int pTransactionType, out int pTransactionTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartRegisterService([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

		/// <summary>
		/// StartService adds lServiceID after the same card info and transaction id that
		/// StartRegisterService takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartService([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID, [In] int lServiceID);
	}
}
