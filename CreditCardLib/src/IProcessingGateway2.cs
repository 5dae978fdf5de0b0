/*
 * Extends the gateway interface with a card collection, a display name, change checking and
 * payout, and a finalize call. The nine base methods are redeclared with new in the same order, so
 * this interface's vtable starts with the same slots as IProcessingGateway. The added members
 * occupy the slots right after those nine.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("ED7F6D98-03A3-4A3A-AF89-E1D76BF126BA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IProcessingGateway2 : IProcessingGateway {
        /// <summary>
        /// Removing or reordering any of these redeclarations would shift CreditCards and every
        /// later member onto the wrong native function.
        /// </summary>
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

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void ValidateCard([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

        /// <summary>
        /// These DispIds are set even though the interface is IUnknown-based, and managed vtable
        /// calls ignore them. The collection comes back as an IDispatch object that has to be used
        /// late-bound or cast.
        /// </summary>
        [DispId(1610678281)]
        object CreditCards {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(1610678282)]
        string DisplayName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Both change calls take a CURRENCY amount and return nothing, so the caller sees only
        /// success or an exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CheckChange([In] [MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PayOutChange([In] [MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

        /// <summary>
        /// Takes no arguments, so it acts on whatever transactions the object is holding when it is
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FinalizeTransactions();
    }
}
