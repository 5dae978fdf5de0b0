/*
 * Extends the base gateway interface directly, not IProcessingGateway2, with card top-up, a
 * balance query and a last-transaction lookup. The nine base methods are redeclared with new in
 * base order, so the first slots line up with IProcessingGateway. The four new methods follow
 * directly after them. IProcessingGateway2 places CreditCards and DisplayName in those same slots,
 * so the two interfaces share only the base slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0DD51614-BC4B-4FED-81ED-3EE5B0B1BFC7")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IProcessingGateway3 : IProcessingGateway {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Load([In] [MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Save([In] [MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void LoadDefaultSettings();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Init([In] [MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In] [MarshalAs(UnmanagedType.IUnknown)] object pLogfile);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void IsCurrencySupported([In] [MarshalAs(UnmanagedType.BStr)] string sCurSym);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void DebitCard([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] [MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

        /// <summary>
        /// The new methods below sit immediately after this one in the vtable, so inserting
        /// anything here would move all four.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void ValidateCard([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

        /// <summary>
        /// Top-up is split into two calls. Both take a card and a transaction number, but only
        /// FillUpCardBegin takes an amount, which crosses as CURRENCY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FillUpCardBegin([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] [MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FillUpCardEnd([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

        /// <summary>
        /// The signature carries no balance back, and a failing HRESULT surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetCardBalance([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

        /// <summary>
        /// The three values come back as out parameters rather than a return value. The card record
        /// is marshalled as an interface pointer and is null if the object supplies none. The
        /// transaction type and time are plain 32-bit integers whose encoding the object sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetLastTransactionInfo([MarshalAs(UnmanagedType.Interface)] out ICreditCardInfo ppCardInfo, out int pTransactionType, out int pTransactionTime);
    }
}
