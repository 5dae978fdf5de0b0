/*
 * Declares the managed COM interop surface of a cash and zone component: delegate types for its
 * events, dispatch interfaces for zone objects and event sinks, and a ComImport class whose
 * members are all extern. Creating SiteCashClass makes the runtime instantiate the COM object
 * named by the class Guid, and every call on its members is forwarded to that object rather than
 * running managed code. Notifications flow the other way: the COM object calls methods of
 * _ISiteCashEvents, and each call is delivered to the matching event, whose delegate has the same
 * parameters. Money crosses the boundary as OLE CURRENCY, text as BSTR, and loosely typed values
 * as VARIANT or IDispatch.
 */
namespace SiteCashLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnAccessStatusChangedEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnBalanceChangeEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnCreditStatusChangeEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnDisplayTextChangeEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnEscrowedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object ak_DevInfoAdapter_, [MarshalAs(UnmanagedType.Currency), In] decimal acy_Amount);
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnInpaymentEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object ak_DevInfoAdapter_, [MarshalAs(UnmanagedType.Currency), In] decimal acy_Amount);
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnInpaymentFailedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object ak_DevInfoAdapter_);
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnNewSessionSettingsAvailableEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnPullRequestCompletedEventHandler([In] int transId, [In] bool ab_Success);
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnRunningOutOfCreditEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnSessionBeginEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnSessionEndEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnZoneBecameInvalidEventHandler();
    /// <summary>
    /// Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnZoneCrossingEventHandler();

    /// <summary>
    /// Dual interface, so callers can bind through the vtable or late-bind through IDispatch with
    /// the DispIds below. Vtable slots follow declaration order, so reordering these members breaks
    /// early-bound calls even if every DispId stays the same.
    /// </summary>
    [Guid("94534222-967B-4354-9F8A-DC37A05EE4AC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IZoneDispatch2
    {
        /// <summary>
        /// Returned as a VARIANT (UnmanagedType.Struct), so the boxed runtime type depends on what
        /// the COM side stores, and callers must check it before casting.
        /// </summary>
        [DispId(1)]
        object PricePerHour
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Takes and returns a VARIANT, so a boxed decimal passed here goes out as VT_DECIMAL
        /// rather than CURRENCY; wrapping it in CurrencyWrapper sends VT_CY instead.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object FormatPrice([In, MarshalAs(UnmanagedType.Struct)] object av_Price);

        [DispId(3)]
        object RemainingTime
        {
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(4)]
        object ZoneName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// OLE CURRENCY is a 64-bit integer scaled by 10,000, so the decimal received has at most
        /// four fractional digits; a stored 123456 arrives as 12.3456.
        /// </summary>
        [DispId(5)]
        decimal CurrentBalance
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
        }

        /// <summary>
        /// The amount is converted to CURRENCY before the call, so a decimal outside the CURRENCY
        /// range cannot be converted and the call fails without reaching the COM object.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int BeginPullRequest([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount, [In] int al_Timeout);

        /// <summary>
        /// Not PreserveSig, so a failing HRESULT from the COM object is thrown as a managed
        /// exception, as for the other methods of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void CancelPullRequest([In] int al_TransactionID);

        /// <summary>
        /// A plain int maps directly to a 32-bit COM LONG, so no MarshalAs is needed.
        /// </summary>
        [DispId(8)]
        int DeviceCount
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
            get;
        }
    }

    /// <summary>
    /// SiteCash Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("SiteCashLib._ISiteCashEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("476D1841-6B58-424F-A9E5-F024F0384AB1")]
    [ComImport]
    public class SiteCashClass : ISiteCash9, SiteCash, _ISiteCashEvents_Event, IPluginBase
    {
        /// <summary>
        /// DispIds 200 to 212 identify these class methods to late-bound callers and must match the
        /// type library, or dispatch reaches the wrong member or none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
        public virtual extern void Credit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        public virtual extern void Debit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);

        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Logoff();

        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TerminateSession();

        /// <summary>
        /// Same name and parameters as IZoneDispatch2.BeginPullRequest, but dispatch id 204 instead
        /// of 6, because the class and zone interfaces keep separate dispatch tables.
        /// </summary>
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int BeginPullRequest([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount, [In] int al_Timeout);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
        public virtual extern void CancelPullRequest([In] int al_TransactionID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
        public virtual extern void CheckChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);

        [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PayOutChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);

        [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActionNotification([In] int al_WndId, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);

        /// <summary>
        /// avb_Silent has neither MarshalAs nor In, so it takes the default COM bool marshaling
        /// (VARIANT_BOOL), as do the other bool parameters in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
        public virtual extern void CheckAccess([In] int ah_ParentWnd, bool avb_Silent, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);

        /// <summary>
        /// Returns a CURRENCY amount and hands back a VARIANT through the out parameter; Optional
        /// lets late-bound callers omit it, but C# callers still supply an out variable.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal GetPricePerHourForURL(
            [In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool avb_IsFrame, 
            [MarshalAs(UnmanagedType.Struct), Optional] out object av_ZoneName_);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
        public virtual extern void ShowPaymentInfoDialog([In] int ah_ParentWnd, [In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool ab_IsFrame);

        /// <summary>
        /// The IDispatch pointer returned here comes back wrapped in a runtime callable wrapper, so
        /// the result is reached through late binding or a cast to an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateCurrencyFormatter();

        /// <summary>
        /// DispIds drop from the 200 range to 133 here; 0x87, 0x88 and 0x89 below are 135, 136 and
        /// 137, which continue the sequence.
        /// </summary>
        [DispId(133), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Inpayment([In, MarshalAs(UnmanagedType.BStr)] string abs_DeviceName, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

        [DispId(134), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateZone();

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler, so the
        /// caller owns no native memory.
        /// </summary>
        [DispId(0x87), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCoinImageFilename([In, MarshalAs(UnmanagedType.BStr)] string abs_ISOCode, [In, MarshalAs(UnmanagedType.Currency)] decimal ac_Value, [In] bool ab_Note);

        /// <summary>
        /// Unlike CheckChange, which returns nothing, this returns a CURRENCY amount converted to
        /// decimal.
        /// </summary>
        [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal CheckChange2([In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

        [DispId(0x89), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowRuntimeMenu();

        /// <summary>
        /// No DispId or MethodImpl attribute here; as an extern member of a ComImport class, the
        /// getter is still routed to the COM object.
        /// </summary>
        public virtual extern object GarmeVan { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        public virtual extern object Devices { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// These declarations impose no order on Initialize, Run, Stop and Uninitialize, so any
        /// sequence the COM object needs is checked, if at all, on its side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string pVal, [In, MarshalAs(UnmanagedType.IDispatch)] object pGarmeVan, [In] int LangCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Uninitialize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VerifyLicense([In] int LicKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        /// <summary>
        /// Each event mirrors the _ISiteCashEvents method of the same name, and its handlers run
        /// when the COM object calls that method, receiving the same parameters.
        /// </summary>
        public virtual extern event _ISiteCashEvents_OnCreditStatusChangeEventHandler OnCreditStatusChange;
        public virtual extern event _ISiteCashEvents_OnDisplayTextChangeEventHandler OnDisplayTextChange;
        public virtual extern event _ISiteCashEvents_OnAccessStatusChangedEventHandler OnAccessStatusChanged;
        public virtual extern event _ISiteCashEvents_OnRunningOutOfCreditEventHandler OnRunningOutOfCredit;
        /// <summary>
        /// Handlers receive the int transId and success flag exactly as the COM object passes them
        /// to OnPullRequestCompleted.
        /// </summary>
        public virtual extern event _ISiteCashEvents_OnPullRequestCompletedEventHandler OnPullRequestCompleted;
        public virtual extern event _ISiteCashEvents_OnZoneCrossingEventHandler OnZoneCrossing;
        public virtual extern event _ISiteCashEvents_OnSessionBeginEventHandler OnSessionBegin;
        public virtual extern event _ISiteCashEvents_OnSessionEndEventHandler OnSessionEnd;
        public virtual extern event _ISiteCashEvents_OnBalanceChangeEventHandler OnBalanceChange;
        public virtual extern event _ISiteCashEvents_OnZoneBecameInvalidEventHandler OnZoneBecameInvalid;
        public virtual extern event _ISiteCashEvents_OnNewSessionSettingsAvailableEventHandler OnNewSessionSettingsAvailable;
        /// <summary>
        /// OnEscrowed and OnInpayment pass an IDispatch object and a CURRENCY amount, while
        /// OnInpaymentFailed passes only the object.
        /// </summary>
        public virtual extern event _ISiteCashEvents_OnEscrowedEventHandler OnEscrowed;
        public virtual extern event _ISiteCashEvents_OnInpaymentEventHandler OnInpayment;
        public virtual extern event _ISiteCashEvents_OnInpaymentFailedEventHandler OnInpaymentFailed;
    }

    /// <summary>
    /// Event interface for credit information
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("9F33A909-3CF4-4EFC-AFC5-8C7B2BF616C4"), ComImport]
    public interface _ISiteCashEvents
    {
        /// <summary>
        /// DispIds 0x2328 to 0x2335 are 9000 to 9013. Incoming Invoke calls are matched by these
        /// numbers, so changing one stops that notification from reaching its handler. PreserveSig
        /// keeps these as plain void calls with no translation of HRESULTs into exceptions.
        /// </summary>
        [DispId(0x2328), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCreditStatusChange();

        [DispId(0x2329), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDisplayTextChange();

        [DispId(0x232a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAccessStatusChanged();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x232b)]
        void OnRunningOutOfCredit();

        /// <summary>
        /// The parameters match _ISiteCashEvents_OnPullRequestCompletedEventHandler, so the value
        /// reaches handlers unchanged.
        /// </summary>
        [DispId(0x232c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPullRequestCompleted([In] int transId, [In] bool ab_Success);

        [DispId(0x232d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnZoneCrossing();

        [DispId(0x232e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSessionBegin();

        [DispId(0x232f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSessionEnd();

        [DispId(0x2330), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBalanceChange();

        [DispId(0x2331), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnZoneBecameInvalid();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2332)]
        void OnNewSessionSettingsAvailable();

        /// <summary>
        /// The CURRENCY amount becomes a decimal with at most four fractional digits before any
        /// handler sees it.
        /// </summary>
        [DispId(0x2333), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnEscrowed([MarshalAs(UnmanagedType.IDispatch), In] object ak_DevInfoAdapter_, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2334)]
        void OnInpayment([MarshalAs(UnmanagedType.IDispatch), In] object ak_DevInfoAdapter_, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2335)]
        void OnInpaymentFailed([MarshalAs(UnmanagedType.IDispatch), In] object ak_DevInfoAdapter_);
    }

    /// <summary>
    /// Dispatch ids restart at 0x2710 (10000) here. Ids are scoped to one interface, so sharing
    /// them with _ITransactionEvents2 causes no clash.
    /// </summary>
    [Guid("C9ED2E6C-1595-4074-B9AF-C01B3D5EAD3C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _IZoneDispatchEvents2
    {
        /// <summary>
        /// Same notification name as _ISiteCashEvents.OnBalanceChange, but under DispId 10000
        /// instead of 9008 (0x2330), so a sink for one interface does not answer the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2710)]
        void OnBalanceChange();

        /// <summary>
        /// DispId 10001 here, against 9004 (0x232c) for the method of the same name in
        /// _ISiteCashEvents.
        /// </summary>
        [DispId(0x2711), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPullRequestCompleted([In] int transId, [In] bool ab_Success);
    }

    /// <summary>
    /// Dispatch-only event interface with two parameterless notifications, so a sink for it must
    /// answer DispIds 10000 and 10001.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("4DFF31ED-C330-4219-AD94-8636C72CC717"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITransactionEvents2
    {
        [DispId(0x2710), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStatusChange();

        [DispId(0x2711), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTimeoutTimer();
    }
}
