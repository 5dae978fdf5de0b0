/*
 * Same COM wrapper shape as SecureTradingClass, but bound to another class ID and the VeriSign
 * interface. Constructing it creates that COM object, and every extern call goes straight to it.
 * Its events come from the shared _IGatewayEvents source, so handlers written for one gateway
 * class fit the other.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [
        ComImport, 
        Guid("B9BAE269-BAD6-41EB-A84F-FDFC938CB93A"), 
        ComSourceInterfaces(typeof(_IGatewayEvents)), 
        TypeLibType(TypeLibTypeFlags.FCanCreate), 
        ClassInterface(ClassInterfaceType.None)
    ]
    public class VeriSignClass : IProcessingGateway, VeriSign, _IGatewayEvents_Event
    {
        // Methods
        public virtual extern void Load([In, MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);
        public virtual extern void Save([In, MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);
        public virtual extern void LoadDefaultSettings();
        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In, MarshalAs(UnmanagedType.IUnknown)] object pLogfile);
        public virtual extern void Shutdown();
        public virtual extern void IsCurrencySupported([In, MarshalAs(UnmanagedType.BStr)] string sCurSym);
        /// <summary>
        /// cyAmount crosses as COM CURRENCY, a count of ten-thousandths. For example, 5.5 is sent
        /// as 55000.
        /// </summary>
        public virtual extern void DebitCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In, MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);
        public virtual extern void ValidateCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

        /// <summary>
        /// Events are raised by the COM object through its _IGatewayEvents connection point, not by
        /// managed code.
        /// </summary>
        public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
        public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
        public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
    }

}
