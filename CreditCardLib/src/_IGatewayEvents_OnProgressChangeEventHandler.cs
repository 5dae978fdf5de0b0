/*
 * Handler type for gateway progress, carrying the transaction id, current step, maximum and status
 * text.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [ComVisible(false)]
    public delegate void _IGatewayEvents_OnProgressChangeEventHandler([In] int lTransID, [In] int lCur, [In] int lMax, [In, MarshalAs(UnmanagedType.BStr)] string sStatusTxt);
}
