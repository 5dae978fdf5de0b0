/*
 * Declares managed views of COM interfaces for printers and a printer manager, for starting and
 * listing downloads, for limited-user security details, and for version numbers. None of these
 * interfaces has a managed body. Each member call goes through the runtime's COM interop to an
 * object that implements the interface, found by the IID in its Guid attribute. The interfaces are
 * dual, so the order in which members are declared fixes their vtable slots, while the DispId
 * values serve late-bound IDispatch callers. Both the order and the DispIds must match the COM
 * side.
 */
namespace GarmeVanRuntimeLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// Every member is a read-only property apart from GetJob, so a caller can only query printer
    /// state through this interface. Changing the Guid, or reordering or inserting members, shifts
    /// the binding or the vtable slots that early-bound calls rely on.
    /// </summary>
    [ComImport, Guid("3D037473-EC11-44C5-A7E2-DF4539F7CCD3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPrinter
    {
        /// <summary>
        /// String results are marshaled as BSTRs; interop converts each one to a managed string and
        /// frees the native buffer.
        /// </summary>
        [DispId(1)]
        string ServerName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; }
        [DispId(2)]
        string PrinterName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(2)] get; }
        [DispId(3)]
        string ShareName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] get; }
        [DispId(4)]
        string PortName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(4)] get; }
        [DispId(5)]
        string DriverName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(5)] get; }
        [DispId(6)]
        string Comment { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(6)] get; }
        [DispId(7)]
        string Location { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(7)] get; }
        [DispId(8)]
        string SepFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(8)] get; }
        [DispId(9)]
        string PrintProcessor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(9)] get; }
        [DispId(10)]
        string Datatype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(10)] get; }
        [DispId(11)]
        string Parameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(11)] get; }
        [DispId(12)]
        int Attributes { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] get; }
        [DispId(13)]
        int Priority { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] get; }
        [DispId(14)]
        int DefaultPriority { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] get; }
        [DispId(15)]
        int StartTime { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(15)] get; }
        /// <summary>
        /// DispIds change from decimal to hex notation here without a gap: 0x10 is 16, directly
        /// after 15.
        /// </summary>
        [DispId(0x10)]
        int UntilTime { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x10)] get; }
        [DispId(0x11)]
        int Status { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x11)] get; }
        [DispId(0x12)]
        int JobCount { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x12)] get; }
        [DispId(0x13)]
        int AveragePPM { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x13)] get; }
        /// <summary>
        /// The DispId jumps from 0x13 (19) to 30, and 0x22 is skipped further down; late-bound
        /// callers look members up by these exact numbers, so they cannot be renumbered to close
        /// the gaps.
        /// </summary>
        [DispId(30)]
        object Jobs { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(30)] get; }
        [DispId(0x1f)]
        string Info { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1f)] get; }
        /// <summary>
        /// Bool properties on COM interfaces marshal as VARIANT_BOOL by default, so any nonzero
        /// native value reads as true.
        /// </summary>
        [DispId(0x20)]
        bool ShowPrinterInDialog { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x20)] get; }
        [DispId(0x21)]
        bool ConfirmJobs { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x21)] get; }
        [DispId(0x23)]
        bool ChargeForPrinting { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x23)] get; }
        /// <summary>
        /// Currency marshaling carries the decimal as a 64-bit integer scaled by 10,000, so only
        /// four decimal places survive: 1.25 crosses as 12500, and 0.00005 cannot be represented
        /// exactly.
        /// </summary>
        [DispId(0x24)]
        decimal Price { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Currency)] [DispId(0x24)] get; }
        [DispId(0x25)]
        bool LimitJobCount { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x25)] get; }
        [DispId(0x26)]
        int MaxJobs { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x26)] get; }
        [DispId(0x27)]
        bool LimitPageCount { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x27)] get; }
        [DispId(40)]
        int MaxPages { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(40)] get; }
        [DispId(0x29)]
        bool KeepPrinterPausedOnQuit { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x29)] get; }
        /// <summary>
        /// The int argument is passed by value and the job comes back as an untyped IDispatch
        /// object, like the Jobs collection.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetJob([In] int Val);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("5443F666-07DD-47AB-BE7D-E0D8BB99D0E8")]
    public interface IPrinterManager
    {
        [DispId(1)]
        bool AllowPrinting { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
        [DispId(2)]
        object Printers { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(2)] get; }
        /// <summary>
        /// This is the only writable member of the interface; the setter sends the managed string
        /// in as a BSTR under the same DispId as the getter.
        /// </summary>
        [DispId(3)]
        string DefaultPrinter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(4)]
        int InstalledPrinterCount { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }
        [DispId(5)]
        int ManagedPrinterCount { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; }
        /// <summary>
        /// The name is sent as a BSTR, and the match comes back as IDispatch, so the caller again
        /// receives an untyped object.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object FindPrinter([In, MarshalAs(UnmanagedType.BStr)] string Val);
    }

    /// <summary>
    /// The four control calls take no arguments and return nothing. With default signature
    /// handling, a failing HRESULT from the COM object surfaces as an exception instead of a return
    /// code.
    /// </summary>
    [ComImport, Guid("17E53C63-EF19-4900-B9BE-2EEEF72F74AA"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISKDownload
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Start();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Resume();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
    }

    /// <summary>
    /// Deriving from IEnumerable lets callers walk the list with foreach, through the enumerator
    /// member below.
    /// </summary>
    [ComImport, Guid("3EBC969E-6EF3-458E-993A-3361B56B4D13"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISKDownloadList : IEnumerable
    {
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
        /// <summary>
        /// DispId -4 is the standard new-enum identifier. The custom marshaler wraps the returned
        /// native IEnumVARIANT as a managed IEnumerator, and "new" hides IEnumerable.GetEnumerator
        /// so that this COM-backed version is the one called.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers can index the list
        /// directly. Marshaling as Struct returns each element as a VARIANT converted to object.
        /// </summary>
        [DispId(0)]
        object this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(50)]
        string DownloadFolder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(50)] get; }
        [DispId(0x33)]
        int DownloadLimit { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x33)] get; }
        [DispId(0x34)]
        int ActiveDownloads { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x34)] get; }
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearDownloadDirectories();
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so the managed object passed in must
        /// be one that interop can expose as IDispatch.
        /// </summary>
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.IDispatch)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void RemoveByIdx([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void RemoveAll();
        /// <summary>
        /// Both the URL and the integer flags are passed by value, and the new download comes back
        /// as IDispatch.
        /// </summary>
        [DispId(0x68)]
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateDownload([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] int adw_Flags);
    }

    /// <summary>
    /// A managed interface that inherits another does not inherit its vtable slots in COM interop.
    /// Every base member is therefore declared again with "new", in the same order and with the
    /// same DispIds, so the slots line up before the added method.
    /// </summary>
    [ComImport, Guid("617BCCD7-758F-437D-8F87-3DB2E7720EF7"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISKDownloadList2 : ISKDownloadList, IEnumerable
    {
        [DispId(1)]
        new int Count { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        new object this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(50)]
        new string DownloadFolder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(50)] get; }
        [DispId(0x33)]
        new int DownloadLimit { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x33)] get; }
        [DispId(0x34)]
        new int ActiveDownloads { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x34)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        new void ClearDownloadDirectories();
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Remove([In, MarshalAs(UnmanagedType.IDispatch)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        new void RemoveByIdx([In] int Index);
        [DispId(0x67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveAll();
        [DispId(0x68)]
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
        new object CreateDownload([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] int adw_Flags);
        /// <summary>
        /// The added member takes the slot after the inherited ones and the next free DispId, 0x69
        /// (105), after CreateDownload's 0x68.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        bool IsDownloadSupported([In, MarshalAs(UnmanagedType.BStr)] string abs_URL);
    }

    /// <summary>
    /// The security information is read-only: four strings describing the limited user and two
    /// flags.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("15EF6E80-DD46-4E5E-AB90-B198F672FA8B")]
    public interface ISKSecurity
    {
        [DispId(1)]
        bool RunningAsLimitedUser { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
        [DispId(2)]
        string LimitedUserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string LimitedUserSID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] get; }
        [DispId(4)]
        string LimitedUserProfileDir { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        string LimitedUserMyDocuments { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(6)]
        bool SystemSecurityConfigured { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// The properties below return version numbers and a build date string. Those with the OS and
    /// IE prefixes use uint, so any negative native value would read here as a large unsigned
    /// number.
    /// </summary>
    [ComImport, Guid("F605850F-054A-4A76-8E57-0B1C38C0FDA2"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISKVersion2 : ISKVersion
    {
        [DispId(1)]
        int MajorVersion { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int MinorVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(3)]
        int BuildNumber { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        string BuildDateTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        string VersionString { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The uint properties marshal as 32-bit unsigned integers, unlike the int version
        /// properties declared just before them.
        /// </summary>
        [DispId(6)]
        uint OSMajorVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [DispId(7)]
        uint OSMinorVersion { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(8)]
        uint OSBuildNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }
        [DispId(9)]
        uint IEMajorVersion { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(10)]
        uint IEMinorVersion { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(11)]
        uint IEBuildNumber { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
