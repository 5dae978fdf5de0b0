/*
 * Parameterless handler type for the device status-change event, carrying no data.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace CreditCardLib
{
    [ComVisible(false)]
    public delegate void _ISiteCashDeviceEvents_OnStatusChangeEventHandler();
}
