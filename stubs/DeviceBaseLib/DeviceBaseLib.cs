// Stand-in for the DeviceBaseLib COM type library (Interop.DeviceBaseLib 1.3.0.0), which no
// package serves. It holds only the members that CreditCardLib's sink helpers implement and
// that the Web2Pay plug-in calls.
using System.Runtime.InteropServices;

namespace DeviceBaseLib
{
    /// <summary>
    /// A device of the payment subsystem; the plug-in finds the card device by its script name.
    /// </summary>
    public interface ISiteCashDevice
    {
        string ScriptDeviceName { get; }
    }

    /// <summary>
    /// Device events; the Guid is the IID that _ISiteCashDeviceEvents_EventProvider looks up.
    /// </summary>
    [ComImport, Guid("9FE71B1D-C7E7-4D7E-8901-E22A9A3A7D45"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISiteCashDeviceEvents
    {
        void OnStatusChange();
        void OnNewSessionSettingsAvailable();
    }

    /// <summary>
    /// Monetary device events; the Guid is the IID that
    /// _ISiteCashMonetaryDeviceEvents_EventProvider looks up.
    /// </summary>
    [ComImport, Guid("6A9D6937-DDDD-4F8B-AC48-E58CCF31358A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISiteCashMonetaryDeviceEvents
    {
        void OnInpayment([In, MarshalAs(UnmanagedType.Currency)] decimal amount);
        void OnOutpayment([In, MarshalAs(UnmanagedType.Currency)] decimal amount);
        void OnInpaymentFailed();
        void OnPullMoneyChange();
        void OnBalanceChanged();
    }
}
