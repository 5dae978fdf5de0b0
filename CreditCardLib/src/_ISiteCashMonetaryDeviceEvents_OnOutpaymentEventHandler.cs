/*
 * Handler type for the monetary device outpayment event, with its amount marshalled as COM
 * CURRENCY.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [ComVisible(false)]
    public delegate void _ISiteCashMonetaryDeviceEvents_OnOutpaymentEventHandler([In, MarshalAs(UnmanagedType.Currency)] decimal amount);
}
