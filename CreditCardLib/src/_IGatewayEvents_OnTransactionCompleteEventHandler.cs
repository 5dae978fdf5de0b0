/*
 * Handler type for gateway transaction completion. It gets the transaction id, card info, error
 * text and CURRENCY amount, and the result as an HRESULT.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [ComVisible(false)]
    public delegate void _IGatewayEvents_OnTransactionCompleteEventHandler([In] int lTransID, [In, MarshalAs(UnmanagedType.IDispatch)] object pCreditCardInfo, [In, MarshalAs(UnmanagedType.BStr)] string ErrorTxt, [In, MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In, MarshalAs(UnmanagedType.Error)] int hResult);
}
