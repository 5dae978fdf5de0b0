/*
 * Declares an IUnknown-based COM interface for a payment gateway. Configuration is read from and
 * written to XML DOM nodes passed as IDispatch. The gateway is initialised with two site objects
 * and shut down, and cards are debited or validated under a transaction number. Because the
 * interface is IUnknown-only, calls bind strictly by vtable slot in declaration order, and the
 * derived gateway interfaces repeat that order before adding their own members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    [Guid("BD313126-C881-4617-83DF-C77DAE70A571")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IProcessingGateway {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Load([In] [MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Save([In] [MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadDefaultSettings();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        /// <summary>
        /// Both arguments cross as plain IUnknown pointers, so no interface type is checked on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Init([In] [MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In] [MarshalAs(UnmanagedType.IUnknown)] object pLogfile);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsCurrencySupported([In] [MarshalAs(UnmanagedType.BStr)] string sCurSym);

        /// <summary>
        /// The amount crosses as CURRENCY with four decimal places, so 19.99 is passed as 199900.
        /// The card record is passed as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DebitCard([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] [MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ValidateCard([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);
    }
}
