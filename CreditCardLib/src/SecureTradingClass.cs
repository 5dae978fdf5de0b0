/*
 * Wraps a COM gateway class. Creating it with new starts the COM object named by the Guid. Each
 * extern member forwards to that object's IProcessingGateway or SecureTrading interface. The three
 * events connect .NET handlers to the object's _IGatewayEvents connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [
        ComImport, 
        Guid("23BC2233-B1ED-49B5-8BF7-C70A193A00DB"), 
        ComSourceInterfaces(typeof(_IGatewayEvents)), 
        TypeLibType(TypeLibTypeFlags.FCanCreate), 
        ClassInterface(ClassInterfaceType.None)
    ]
    public class SecureTradingClass : IProcessingGateway, SecureTrading, _IGatewayEvents_Event
    {
        // Methods
        public virtual extern void Load([In, MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);
        public virtual extern void Save([In, MarshalAs(UnmanagedType.IDispatch)] object pXMLDomNode);
        public virtual extern void LoadDefaultSettings();
        /// <summary>
        /// hParentWnd is a 32-bit int here, even though the type library gives it the LONG_PTR
        /// alias.
        /// </summary>
        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pSiteCash, [In, MarshalAs(UnmanagedType.IUnknown)] object pLogfile);
        public virtual extern void Shutdown();
        public virtual extern void IsCurrencySupported([In, MarshalAs(UnmanagedType.BStr)] string sCurSym);
        /// <summary>
        /// Currency marshalling sends cyAmount as a 64-bit integer scaled by 10,000. So 12.34
        /// travels as 123400, and digits past the fourth decimal place are not carried.
        /// </summary>
        public virtual extern void DebitCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In, MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In] int lTransID);
        public virtual extern void ValidateCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In] int lTransID);

        /// <summary>
        /// Adding a handler subscribes through the source interface named in ComSourceInterfaces.
        /// The object then raises it with _IGatewayEvents.OnTransactionComplete's five arguments.
        /// </summary>
        public virtual extern event _IGatewayEvents_OnTransactionCompleteEventHandler OnTransactionComplete;
        public virtual extern event _IGatewayEvents_OnProgressChangeEventHandler OnProgressChange;
        public virtual extern event _IGatewayEvents_OnOutpaymentEventHandler OnOutpayment;
    }

}
