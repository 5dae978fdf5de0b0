/*
 * Binds a COM class so managed code can create the payment object with new and use it through
 * IProcessingGateway, IPayment and the gateway events. The GUID serves as the class identifier at
 * creation. Every method and event is extern and forwards to the COM object, and the three events
 * relay callbacks raised on the _IGatewayEvents source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    [Guid("ADFB2C91-FCED-4201-8C81-142BE7BD4AB3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\x0\x0")]
    [ComImport]
    public class IPaymentClass : IProcessingGateway, IPayment, _IGatewayEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadDefaultSettings();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In] [MarshalAs(UnmanagedType.IUnknown)] object pLogfile);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Shutdown();

        /// <summary>
        /// Returns nothing, so the only outcome the caller sees is a normal return or an exception
        /// thrown from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void IsCurrencySupported([In] [MarshalAs(UnmanagedType.BStr)] string sCurSym);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DebitCard([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] [MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateCard([In] [MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

        /// <summary>
        /// Adding a handler subscribes to the object's connection point for this event, and the
        /// handler stays attached until it is removed.
        /// </summary>
        public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
        public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
        public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
    }
}
