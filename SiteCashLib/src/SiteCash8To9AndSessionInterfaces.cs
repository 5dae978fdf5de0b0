/*
 * Declares managed views of unmanaged dual COM interfaces, so that .NET code can call a cash and
 * session component either through its vtable or through IDispatch. ISiteCash8 and ISiteCash9
 * extend ISiteCash7, and each one repeats every inherited member in the same order. COM interop
 * builds a ComImport interface's vtable only from the members that interface declares itself.
 * Object-typed results come back as IDispatch pointers that the caller must cast to the interface
 * it needs. Amounts cross the boundary as COM CURRENCY, text as BSTR and loosely typed values as
 * VARIANT. No state is kept here: each call goes through the runtime callable wrapper to the
 * unmanaged object.
 */
using System;
using System.Runtime.InteropServices;

namespace SiteCashLib
{
    #region ISiteCash8 Interface
    /// <summary>
    /// The Guid must equal the unmanaged interface's IID, because the runtime passes it to
    /// QueryInterface when the wrapper is cast to ISiteCash8. Dual means that early-bound calls use
    /// vtable slots in declaration order, while late-bound callers use the DispIds.
    /// </summary>
    [  
       ComImport,
       InterfaceType( ComInterfaceType.InterfaceIsDual ),
       TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ),
       Guid("BF3915A7-E0C5-4D4C-9410-290A67749167") 
    ]
    public interface ISiteCash8 : ISiteCash7
    {
        #region ISiteCash7 Methods
        /// <summary>
        /// The ISiteCash7 members are declared again here, in their original order, because the
        /// base interface's members do not give slots in this interface's vtable. Moving, removing
        /// or inserting any member here shifts every later slot, so calls would land on the wrong
        /// unmanaged method.
        /// </summary>
        [DispId(200)]
        void Credit(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount);
        /// <summary>
        /// UnmanagedType.Currency sends the decimal as a 64-bit integer scaled by 10,000, so 1.25
        /// travels as 12500. Only four decimal places survive, and a value outside the CURRENCY
        /// range cannot be converted.
        /// </summary>
        [DispId(201)]
        void Debit(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount);
        [DispId(202)]
        void Logoff();
        [DispId(203)]
        void TerminateSession();
        /// <summary>
        /// The int returned by the unmanaged call comes back unchanged as the result.
        /// </summary>
        [DispId(204)]
        int BeginPullRequest(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount,
             [In] int al_Timeout);
        [DispId(205)]
        void CancelPullRequest(
             [In] int al_TransactionID);
        [DispId(206)]
        void CheckChange(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount);
        [DispId(207)]
        void PayOutChange(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount);
        /// <summary>
        /// Bool parameters in a COM interface marshal as VARIANT_BOOL by default, and the string
        /// goes across as a BSTR.
        /// </summary>
        [DispId(208)]
        void ActionNotification(
             [In] int al_WndId,
             [In] int al_Type,
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_Ref);
        [DispId(209)]
        void CheckAccess(
             [In] int ah_ParentWnd,
             [In] bool avb_Silent,
             [In] int al_Type,
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_Ref);
        /// <summary>
        /// The zone name is an optional out VARIANT, so late-bound callers may leave it out.
        /// Managed callers receive a boxed object and must check its type before casting it.
        /// </summary>
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetPricePerHourForURL(
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_URL,
             [In] bool avb_IsFrame,
             [Optional]
             [MarshalAs(UnmanagedType.Struct)]
             out object av_ZoneName_);
        [DispId(211)]
        void ShowPaymentInfoDialog(
             [In] int ah_ParentWnd,
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_URL,
             [In] bool ab_IsFrame);
        /// <summary>
        /// The formatter comes back as a bare IDispatch object, so the caller casts it or calls it
        /// late-bound.
        /// </summary>
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateCurrencyFormatter();
        #endregion //ISiteCash7 Methods

        #region ISiteCash8 Methods
        /// <summary>
        /// The members new to ISiteCash8 take DispIds 133 to 137, below the 200 range of the
        /// ISiteCash7 block. Vtable order still follows declaration order and ignores these
        /// numbers.
        /// </summary>
        [DispId(133)]
        void Inpayment(
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_DeviceName,
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal acy_Amount);

        [DispId(134)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateZone();

        /// <summary>
        /// The coin or note is picked by an ISO code, a CURRENCY value and a flag, and the file
        /// name comes back as a BSTR.
        /// </summary>
        [DispId(135)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCoinImageFilename(
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_ISOCode,
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ac_Value,
             [In] bool ab_Note);

        /// <summary>
        /// Unlike CheckChange, this variant returns a CURRENCY amount, which marshals back to
        /// decimal with at most four decimal places.
        /// </summary>
        [DispId(136)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal CheckChange2(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal acy_Amount);

        [DispId(137)]
        void ShowRuntimeMenu();

        /// <summary>
        /// The runtime object and the device collection come back as IDispatch typed object; the
        /// plug-in casts them to IGarmeVan4 and ICashDeviceCollection3.
        /// </summary>
        object GarmeVan {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// Devices has no DispId, like GarmeVan, but its getter is still marshalled as IDispatch.
        /// </summary>
        object Devices {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        #endregion //ISiteCash8 Methods
    }
    #endregion //ISiteCash8 Interface



    #region ISiteCash9 Interface
    /// <summary>
    /// ISiteCash9 repeats the whole ISiteCash7 and ISiteCash8 layout in the same order and declares
    /// nothing further, so only its IID sets it apart.
    /// </summary>
    [  
       ComImport,
       InterfaceType( ComInterfaceType.InterfaceIsDual ),
       TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ),
       Guid("D48BDD8F-E0B7-430C-89F0-B85A6F1EFFAC") 
    ]
    public interface ISiteCash9 : ISiteCash8
    {
        #region ISiteCash7 Methods
        /// <summary>
        /// The slots and DispIds here must match the ISiteCash8 declarations exactly, or the two
        /// views of the same object would disagree.
        /// </summary>
        [DispId(200)]
        void Credit(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount);
        [DispId(201)]
        void Debit(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount);
        [DispId(202)]
        void Logoff();
        [DispId(203)]
        void TerminateSession();
        [DispId(204)]
        int BeginPullRequest(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount,
             [In] int al_Timeout);
        [DispId(205)]
        void CancelPullRequest(
             [In] int al_TransactionID);
        [DispId(206)]
        void CheckChange(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount);
        [DispId(207)]
        void PayOutChange(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ar_Amount);
        [DispId(208)]
        void ActionNotification(
             [In] int al_WndId,
             [In] int al_Type,
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_Ref);
        [DispId(209)]
        void CheckAccess(
             [In] int ah_ParentWnd,
             [In] bool avb_Silent,
             [In] int al_Type,
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_Ref);
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetPricePerHourForURL(
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_URL,
             [In] bool avb_IsFrame,
             [Optional]
             [MarshalAs(UnmanagedType.Struct)]
             out object av_ZoneName_);
        [DispId(211)]
        void ShowPaymentInfoDialog(
             [In] int ah_ParentWnd,
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_URL,
             [In] bool ab_IsFrame);
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateCurrencyFormatter();
        #endregion //ISiteCash7 Methods

        #region ISiteCash8 Methods
        [DispId(133)]
        void Inpayment(
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_DeviceName,
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal acy_Amount);

        [DispId(134)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateZone();

        [DispId(135)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCoinImageFilename(
             [MarshalAs(UnmanagedType.BStr)]
             [In] string abs_ISOCode,
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal ac_Value,
             [In] bool ab_Note);

        [DispId(136)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal CheckChange2(
             [MarshalAs(UnmanagedType.Currency)]
             [In] decimal acy_Amount);

        [DispId(137)]
        void ShowRuntimeMenu();

        /// <summary>
        /// Like the ISiteCash8 copy, this getter returns IDispatch, and the caller casts the
        /// result.
        /// </summary>
        object GarmeVan {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        object Devices {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        #endregion //ISiteCash8 Methods
    }
    #endregion //ISiteCash9 Interface



    #region ISiteCashRuntimeMenuSettings Interface
    /// <summary>
    /// Read-only flags, each exposed as a VARIANT_BOOL getter whose DispId matches the one on its
    /// property.
    /// </summary>
    [  
        ComImport,
        InterfaceType( ComInterfaceType.InterfaceIsDual ),
        TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ),
        Guid("F6650E3A-43B2-4F79-AD4E-B5C8A456D9DF") 
    ]
    public interface ISiteCashRuntimeMenuSettings
    {
        /// <summary>
        /// The DispId appears on both the property and its getter, so late-bound and
        /// metadata-driven callers see the same number.
        /// </summary>
        [DispId(1)]
        bool IsCreditAccount { 
            [DispId(1)]
            get; 
        }
        [DispId(2)]
        bool IsResetAccount { 
            [DispId(2)]
            get; 
        }
        [DispId(3)]
        bool IsSalesReport { 
            [DispId(3)]
            get; 
        }
        [DispId(4)]
        bool IsAutoNotification { 
            [DispId(4)]
            get; 
        }
        [DispId(5)]
        bool IsAutoNotificationPerDevice { 
            [DispId(5)]
            get; 
        }
        [DispId(6)]
        bool IsShutdown { 
            [DispId(6)]
            get; 
        }
        [DispId(7)]
        bool IsShowLastLogFile { 
            [DispId(7)]
            get; 
        }
    }
    #endregion //ISiteCashRuntimeMenuSettings Interface



    #region ISiteCashSessionInfo Interface
    /// <summary>
    /// Session values are read-only apart from Reset, which sits at DispId 50, apart from the
    /// property range 1 to 3.
    /// </summary>
    [
    ComImport,
    InterfaceType( ComInterfaceType.InterfaceIsDual ),
    TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ),
    Guid("7FA290B8-4544-4334-B616-B8DB0A58D07C")
    ]
    public interface ISiteCashSessionInfo
    {
        [DispId(1)]
        bool Valid {
            [DispId(1)]
            get;
        }
        /// <summary>
        /// Sales comes back as CURRENCY and is converted to decimal, so it carries at most four
        /// decimal places.
        /// </summary>
        [DispId(2)]
        decimal Sales {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
        }
        [DispId(3)]
        int Duration {
            [DispId(3)]
            get;
        }

        /// <summary>
        /// The unmanaged object carries out the reset. Values read earlier through this interface
        /// are not updated by it.
        /// </summary>
        [DispId(50)]
        void Reset();
    }
    #endregion //ISiteCashSessionInfo Interface



    #region ISiteCashZone Interface
    /// <summary>
    /// Every zone property except Patterns can be both read and written, and each getter and setter
    /// shares its property's DispId. The methods start at DispId 50.
    /// </summary>
    [  
        ComImport,
        InterfaceType( ComInterfaceType.InterfaceIsDual ),
        TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ),
        Guid("B3843929-9818-4759-AD33-5AF8A0C1FDE8") 
    ]
    public interface ISiteCashZone
    {
        /// <summary>
        /// The setter's [param: In] marks the value as passed into the object only.
        /// </summary>
        [DispId(1)]
        int ChargeMode {
            [DispId(1)]
            get; 
            [DispId(1)]
            [param: In]
            set;
        }
        [DispId(2)]
        double PricePerSecond {
            [DispId(2)]
            get; 
            [DispId(2)]
            [param: In]
            set;
        }
        [DispId(3)]
        double Multiplier {
            [DispId(3)]
            get; 
            [DispId(3)]
            [param: In]
            set;
        }
        [DispId(4)]
        bool CheckFrames {
            [DispId(4)]
            get; 
            [DispId(4)]
            [param: In]
            set;
        }
        [DispId(5)]
        bool OverridesAlways {
            [DispId(5)]
            get; 
            [DispId(5)]
            [param: In]
            set;
        }
        [DispId(6)]
        bool FreeWhileZeroBalance {
            [DispId(6)]
            get; 
            [DispId(6)]
            [param: In]
            set;
        }
        [DispId(7)]
        bool DefaultZone {
            [DispId(7)]
            get; 
            [DispId(7)]
            [param: In]
            set;
        }
        [DispId(8)]
        bool StartPage {
            [DispId(8)]
            get; 
            [DispId(8)]
            [param: In]
            set;
        }
        /// <summary>
        /// The name is sent as a BSTR in both directions.
        /// </summary>
        [DispId(9)]
        string ZoneName {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get; 
            [DispId(9)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Patterns is read-only and returned as IDispatch. Entries change only through AddPattern
        /// and DeletePattern.
        /// </summary>
        [DispId(10)]
        object Patterns {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Each pattern string goes across as an input BSTR.
        /// </summary>
        [DispId(50)]
        void AddPattern(
            [In, MarshalAs(UnmanagedType.BStr)]
            string abs_Pattern);
        [DispId(51)]
        void DeletePattern(
            [In, MarshalAs(UnmanagedType.BStr)]
            string abs_Pattern);
        [DispId(52)]
        void AddZone();
        [DispId(53)]
        void DeleteZone();
        [DispId(54)]
        void SetStringTableZoneName(
            [In]
            int al_StringID);
    }
    #endregion //ISiteCashZone Interface



    #region ITransactionDispatch2 Interface
    /// <summary>
    /// Every property here returns a VARIANT, so managed callers get a boxed object whose runtime
    /// type depends on what the unmanaged side put in it.
    /// </summary>
    [  
        ComImport,
        InterfaceType( ComInterfaceType.InterfaceIsDual ),
        TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable ),
        Guid("2CEA2494-B93D-4EE2-AC85-F1E1EA2A7FAC") 
    ]
    public interface ITransactionDispatch2
    {
		#region ITransactionDispatch methods
        [DispId(1)]
        void CancelCurrent();
        /// <summary>
        /// MarshalAs Struct on the return value marks it as a VARIANT. Check the boxed type before
        /// unboxing, because a cast to the wrong type throws InvalidCastException.
        /// </summary>
        [DispId(2)]
        object CurrentStatus {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        [DispId(3)]
        object MoneyNeeded {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        [DispId(4)]
        object MoneyLeft {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        [DispId(5)]
        object MoneyPayed {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        [DispId(6)]
        object TimeLeft {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

		#endregion //ITransactionDispatch methods
	}
    #endregion //ITransactionDispatch2 Interface

}
