#pragma warning disable 1591

namespace SiteCashLib
{

    /// <summary>
    /// FDual lets callers bind early through the vtable, and FDispatchable lets late-bound callers
    /// reach the same methods through IDispatch::Invoke using DispIds 1 to 5. With no InterfaceType
    /// attribute the runtime treats an imported interface as dual, so its vtable starts after the
    /// three IUnknown and four IDispatch slots. Counting from zero, Initialize therefore sits at
    /// slot 7 and Stop at slot 11, and reordering the members would move those slots under
    /// early-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6101D7F2-3F84-4011-B3F2-542153D2F34E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPluginBase
    {
        /// <summary>
        /// pVal crosses as a BSTR and pGarmeVan as an IDispatch pointer, so any object passed must
        /// be exposable to COM through IDispatch; a managed null becomes a null pointer in both
        /// cases. LangCode goes as a plain 32-bit integer, and the [In] markers mean nothing is
        /// copied back to the caller after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Initialize(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string pVal, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] 
                    object pGarmeVan, 
                    [System.Runtime.InteropServices.In()]
                    int LangCode) ;
        /// <summary>
        /// Without PreserveSig the wrapper hides the COM HRESULT, so for a void method like this a
        /// failure reaches the managed caller only as an exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        void Uninitialize() ;
        /// <summary>
        /// LicKey is a 32-bit integer passed by value. There is no return value, so a caller learns
        /// that a key was rejected only through such an exception and never through a result it can
        /// test.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void VerifyLicense(
                    [System.Runtime.InteropServices.In()]
                    int LicKey) ;
        /// <summary>
        /// DispIds 4 and 5 are part of the contract as well as the slot order: late-bound callers
        /// look members up by number, so changing an id breaks them even when the vtable order
        /// stays the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        void Run() ;
        [System.Runtime.InteropServices.DispId(5)]
        void Stop() ;
    }

    /// <summary>
    /// Five read-only properties, each of whose getters takes one vtable slot: Visible's getter is
    /// slot 7 and Color2's is slot 11, counting from zero. With no setters declared, a managed
    /// caller can read these settings through this interface but cannot change them through it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("8709C4FE-F06A-4FCB-BD86-A3A8C5517C7E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IProgressBarSettings
    {
        /// <summary>
        /// The property and its getter carry the same DispId, so a late-bound read by name and an
        /// early-bound read through the accessor reach the same member. Without MarshalAs, a bool
        /// in a COM interface is marshaled as VARIANT_BOOL, where true is -1 and false is 0, and
        /// the wrapper converts it to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        bool Visible
        {
            [System.Runtime.InteropServices.DispId(1)]
            get ;
        }
        [System.Runtime.InteropServices.DispId(2)]
        bool BlockMode
        {
            [System.Runtime.InteropServices.DispId(2)]
            get ;
        }
        [System.Runtime.InteropServices.DispId(3)]
        bool Gradient
        {
            [System.Runtime.InteropServices.DispId(3)]
            get ;
        }
        /// <summary>
        /// ComAliasName only records for type-library tools that this uint is an OLE_COLOR;
        /// marshaling stays a plain 32-bit unsigned value. When the high byte is zero, an OLE_COLOR
        /// is laid out as 0x00BBGGRR, so pure red reads as 0x000000FF and not 0x00FF0000.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispId(4)]
        uint Color1
        {
            // The return attribute repeats the alias on the accessor because the property and the
            // getter's return value are separate metadata targets.
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            get ;
        }
        /// <summary>
        /// The same OLE_COLOR layout applies here, and Color2 is read independently of Color1
        /// through its own slot and DispId.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispId(5)]
        uint Color2
        {
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            get ;
        }
    }

    /// <summary>
    /// Base of the cash interface chain: thirteen methods at DispIds 200 to 212 that occupy vtable
    /// slots 7 to 19 in declaration order. Every later version has its own Guid, so casting a COM
    /// object from ISiteCash4 to, say, ISiteCash7 queries for the newer IID and throws
    /// InvalidCastException if the object does not implement it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3A270C92-C608-41D4-AB1E-6995BFEDCED1")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISiteCash4
    {
        /// <summary>
        /// Currency marshaling turns the decimal into an OLE CURRENCY, a 64-bit integer scaled by
        /// 10,000, so only four decimal places survive. For example, 12.3456 travels as the integer
        /// 123456, while 12.34567 cannot cross unchanged, and values beyond roughly plus or minus
        /// 922 trillion cannot be represented at all.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        void Credit(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(201)]
        void Debit(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(202)]
        void Logoff() ;
        [System.Runtime.InteropServices.DispId(203)]
        void TerminateSession() ;
        /// <summary>
        /// The method returns its int directly because, without PreserveSig, the COM [out, retval]
        /// value becomes the C# return value. The declaration does not fix the unit of al_Timeout;
        /// it is passed as a plain 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        int BeginPullRequest(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount, 
                    [System.Runtime.InteropServices.In()]
                    int al_Timeout) ;
        /// <summary>
        /// al_TransactionID is a 32-bit int passed by value, the same type that BeginPullRequest
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        void CancelPullRequest(
                    [System.Runtime.InteropServices.In()]
                    int al_TransactionID) ;
        /// <summary>
        /// CheckChange and PayOutChange take the same single CURRENCY argument and differ only in
        /// DispId and slot: 206 at slot 13 versus 207 at slot 14. Swapping their order in the
        /// declaration would make early-bound callers invoke the other method without any compile
        /// error.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        void CheckChange(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(207)]
        void PayOutChange(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        /// <summary>
        /// abs_Ref is marshaled as a BSTR, so a managed null arrives as a null BSTR and an empty
        /// string arrives as an allocated zero-length BSTR. The two int arguments go by value ahead
        /// of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        void ActionNotification(
                    [System.Runtime.InteropServices.In()]
                    int al_WndId, 
                    [System.Runtime.InteropServices.In()]
                    int al_Type, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_Ref) ;
        /// <summary>
        /// avb_Silent has no [In] attribute, but as a by-value parameter it is marshaled in only,
        /// like the others, and it crosses as VARIANT_BOOL. ah_ParentWnd is a 32-bit int, so a
        /// caller holding an IntPtr handle must narrow it, for example with ToInt32, which throws
        /// OverflowException if the value does not fit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        void CheckAccess(
                    [System.Runtime.InteropServices.In()]
                    int ah_ParentWnd, 
                    bool avb_Silent, 
                    [System.Runtime.InteropServices.In()]
                    int al_Type, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_Ref) ;
        /// <summary>
        /// The CURRENCY result comes back as a decimal with at most four decimal places, so a raw
        /// 25000 arrives as 2.5. av_ZoneName_ is an out VARIANT because MarshalAs Struct is applied
        /// to an object. Optional marks it as omittable for callers that honour the flag, but C#
        /// still requires an out variable. The value written back can be null or any VARIANT type,
        /// so check its type before casting it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal GetPricePerHourForURL(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_URL, 
                    [System.Runtime.InteropServices.In()]
                    bool avb_IsFrame, 
                    [System.Runtime.InteropServices.Optional()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    out object av_ZoneName_) ;
        /// <summary>
        /// This method names the flag ab_IsFrame while GetPricePerHourForURL uses avb_IsFrame; both
        /// are bools marshaled as VARIANT_BOOL. Parameter names affect neither vtable calls nor
        /// calls by DispId; they matter only for named-argument calls resolved through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        void ShowPaymentInfoDialog(
                    [System.Runtime.InteropServices.In()]
                    int ah_ParentWnd, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_URL, 
                    [System.Runtime.InteropServices.In()]
                    bool ab_IsFrame) ;
        /// <summary>
        /// Returns a bare IDispatch as object, and no interface declared here describes it. A C#
        /// caller therefore reaches its members late-bound, for instance through dynamic, or by
        /// casting to some other imported interface; a null pointer comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateCurrencyFormatter() ;
    }

    /// <summary>
    /// ISiteCash5 derives from ISiteCash4 yet re-lists all thirteen members with new, in the same
    /// order and with the same DispIds. The runtime builds an imported interface's vtable only from
    /// the members that interface declares itself, placed after the seven IUnknown and IDispatch
    /// slots. Without these copies, ISiteCash5 would have no slots of its own for them. The new
    /// keyword only hides the inherited C# member, and a call through an ISiteCash5 reference uses
    /// this IID and these slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("01DD16D4-D456-48E3-B5D7-C0F2D99F0E6E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISiteCash5 : ISiteCash4
    {
        /// <summary>
        /// Each re-declared member must match the ISiteCash4 signature exactly, marshaling
        /// attributes included, because the unmanaged side expects the same layout at every level.
        /// Dropping the Currency marshaling here, for instance, would push a 16-byte DECIMAL where
        /// an 8-byte CURRENCY is expected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        new void Credit(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(201)]
        new void Debit(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(202)]
        new void Logoff() ;
        [System.Runtime.InteropServices.DispId(203)]
        new void TerminateSession() ;
        [System.Runtime.InteropServices.DispId(204)]
        new int BeginPullRequest(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount, 
                    [System.Runtime.InteropServices.In()]
                    int al_Timeout) ;
        [System.Runtime.InteropServices.DispId(205)]
        new void CancelPullRequest(
                    [System.Runtime.InteropServices.In()]
                    int al_TransactionID) ;
        [System.Runtime.InteropServices.DispId(206)]
        new void CheckChange(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(207)]
        new void PayOutChange(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(208)]
        new void ActionNotification(
                    [System.Runtime.InteropServices.In()]
                    int al_WndId, 
                    [System.Runtime.InteropServices.In()]
                    int al_Type, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_Ref) ;
        [System.Runtime.InteropServices.DispId(209)]
        new void CheckAccess(
                    [System.Runtime.InteropServices.In()]
                    int ah_ParentWnd, 
                    bool avb_Silent, 
                    [System.Runtime.InteropServices.In()]
                    int al_Type, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_Ref) ;
        [System.Runtime.InteropServices.DispId(210)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        new decimal GetPricePerHourForURL(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_URL, 
                    [System.Runtime.InteropServices.In()]
                    bool avb_IsFrame, 
                    [System.Runtime.InteropServices.Optional()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    out object av_ZoneName_) ;
        [System.Runtime.InteropServices.DispId(211)]
        new void ShowPaymentInfoDialog(
                    [System.Runtime.InteropServices.In()]
                    int ah_ParentWnd, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_URL, 
                    [System.Runtime.InteropServices.In()]
                    bool ab_IsFrame) ;
        [System.Runtime.InteropServices.DispId(212)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateCurrencyFormatter() ;
    }

    /// <summary>
    /// Same re-declaration rule as ISiteCash5. All thirteen members from 200 to 212 are listed
    /// again; it adds none of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("91E35EB4-652E-488E-9BA7-0B57888B1C08")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISiteCash6 : ISiteCash5
    {
        [System.Runtime.InteropServices.DispId(200)]
        new void Credit(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(201)]
        new void Debit(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(202)]
        new void Logoff() ;
        [System.Runtime.InteropServices.DispId(203)]
        new void TerminateSession() ;
        /// <summary>
        /// A member's slot equals its position in the list plus seven, so BeginPullRequest is slot
        /// 11 in ISiteCash4, 5, 6 and 7 alike. Inserting a member above it in any one level would
        /// move it only in that level's vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        new int BeginPullRequest(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount, 
                    [System.Runtime.InteropServices.In()]
                    int al_Timeout) ;
        [System.Runtime.InteropServices.DispId(205)]
        new void CancelPullRequest(
                    [System.Runtime.InteropServices.In()]
                    int al_TransactionID) ;
        [System.Runtime.InteropServices.DispId(206)]
        new void CheckChange(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(207)]
        new void PayOutChange(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(208)]
        new void ActionNotification(
                    [System.Runtime.InteropServices.In()]
                    int al_WndId, 
                    [System.Runtime.InteropServices.In()]
                    int al_Type, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_Ref) ;
        [System.Runtime.InteropServices.DispId(209)]
        new void CheckAccess(
                    [System.Runtime.InteropServices.In()]
                    int ah_ParentWnd, 
                    bool avb_Silent, 
                    [System.Runtime.InteropServices.In()]
                    int al_Type, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_Ref) ;
        /// <summary>
        /// In this copy the out VARIANT keeps its Optional and Struct attributes too, so calls
        /// through ISiteCash6 marshal the zone name the same way as calls through the base
        /// interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        new decimal GetPricePerHourForURL(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_URL, 
                    [System.Runtime.InteropServices.In()]
                    bool avb_IsFrame, 
                    [System.Runtime.InteropServices.Optional()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    out object av_ZoneName_) ;
        [System.Runtime.InteropServices.DispId(211)]
        new void ShowPaymentInfoDialog(
                    [System.Runtime.InteropServices.In()]
                    int ah_ParentWnd, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_URL, 
                    [System.Runtime.InteropServices.In()]
                    bool ab_IsFrame) ;
        [System.Runtime.InteropServices.DispId(212)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateCurrencyFormatter() ;
    }

    /// <summary>
    /// It re-declares all inherited members and then adds three methods. New
    /// members have to come after the inherited block so that existing slots keep their positions.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("C6052E3D-D87F-4C93-8613-742A24460C46")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISiteCash7 : ISiteCash6
    {
        [System.Runtime.InteropServices.DispId(200)]
        new void Credit(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(201)]
        new void Debit(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(202)]
        new void Logoff() ;
        [System.Runtime.InteropServices.DispId(203)]
        new void TerminateSession() ;
        [System.Runtime.InteropServices.DispId(204)]
        new int BeginPullRequest(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount, 
                    [System.Runtime.InteropServices.In()]
                    int al_Timeout) ;
        [System.Runtime.InteropServices.DispId(205)]
        new void CancelPullRequest(
                    [System.Runtime.InteropServices.In()]
                    int al_TransactionID) ;
        [System.Runtime.InteropServices.DispId(206)]
        new void CheckChange(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(207)]
        new void PayOutChange(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ar_Amount) ;
        [System.Runtime.InteropServices.DispId(208)]
        new void ActionNotification(
                    [System.Runtime.InteropServices.In()]
                    int al_WndId, 
                    [System.Runtime.InteropServices.In()]
                    int al_Type, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_Ref) ;
        [System.Runtime.InteropServices.DispId(209)]
        new void CheckAccess(
                    [System.Runtime.InteropServices.In()]
                    int ah_ParentWnd, 
                    bool avb_Silent, 
                    [System.Runtime.InteropServices.In()]
                    int al_Type, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_Ref) ;
        [System.Runtime.InteropServices.DispId(210)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        new decimal GetPricePerHourForURL(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_URL, 
                    [System.Runtime.InteropServices.In()]
                    bool avb_IsFrame, 
                    [System.Runtime.InteropServices.Optional()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    out object av_ZoneName_) ;
        [System.Runtime.InteropServices.DispId(211)]
        new void ShowPaymentInfoDialog(
                    [System.Runtime.InteropServices.In()]
                    int ah_ParentWnd, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_URL, 
                    [System.Runtime.InteropServices.In()]
                    bool ab_IsFrame) ;
        [System.Runtime.InteropServices.DispId(212)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        new object CreateCurrencyFormatter() ;
        /// <summary>
        /// Declared after the inherited block, Inpayment takes slot 20: seven IUnknown and
        /// IDispatch slots plus the thirteen inherited members at 7 to 19. Its DispId 133 is lower
        /// than the inherited 200 to 212, which is fine because DispIds need not follow declaration
        /// order and only have to be unique within the interface. abs_DeviceName is a BSTR and
        /// acy_Amount a CURRENCY limited to four decimal places.
        /// </summary>
        [System.Runtime.InteropServices.DispId(133)]
        void Inpayment(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_DeviceName, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal acy_Amount) ;
        /// <summary>
        /// CreateZone sits at slot 21 with DispId 134. Like CreateCurrencyFormatter, it hands back
        /// an untyped IDispatch that callers use late-bound or cast to another imported interface,
        /// and a null pointer becomes null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateZone() ;
        /// <summary>
        /// GetCoinImageFilename sits at slot 22 with DispId 135. The wrapper copies the BSTR result
        /// into a managed string and frees the BSTR, and a null BSTR comes back as null. ac_Value
        /// is a CURRENCY, so a coin worth 0.05 travels as the integer 500, and ab_Note crosses as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCoinImageFilename(
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string abs_ISOCode, 
                    [System.Runtime.InteropServices.In()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] 
                    decimal ac_Value, 
                    [System.Runtime.InteropServices.In()]
                    bool ab_Note) ;
    }
}
#pragma warning restore 1591
