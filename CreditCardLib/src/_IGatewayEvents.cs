/*
 * Event interface raised by the gateway classes; it covers transaction completion, progress and
 * payouts. Its DispIds start at 15000, apart from the card events' 10000 range.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [
        ComImport, 
        Guid("67A42531-6AE7-4F6A-BADE-32ABA8BE2F91"), 
        TypeLibType(0x1000), 
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    public interface _IGatewayEvents
    {
        /// <summary>
        /// Unlike the card events' completion call, this one also hands back the card info and the
        /// amount alongside the HRESULT.
        /// </summary>
        [PreserveSig, DispId(15000)]
        void OnTransactionComplete([In] int lTransID, [In, MarshalAs(UnmanagedType.IDispatch)] object pCreditCardInfo, [In, MarshalAs(UnmanagedType.BStr)] string ErrorTxt, [In, MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In, MarshalAs(UnmanagedType.Error)] int hResult);
        [DispId(15001), PreserveSig]
        void OnProgressChange([In] int lTransID, [In] int lCur, [In] int lMax, [In, MarshalAs(UnmanagedType.BStr)] string sStatusTxt);
        [DispId(15002), PreserveSig]
        void OnOutpayment([In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
    }

}
