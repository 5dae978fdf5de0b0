/*
 * Handler type for the gateway payout event; the amount arrives as COM currency.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [ComVisible(false)]
    public delegate void _IGatewayEvents_OnOutpaymentEventHandler([In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
}
