/*
 * Declares COM interfaces that .NET code can call on objects implementing them. Through these
 * interfaces callers read recorder details, stage audio files and start, erase or cancel a
 * recording, get and set clipboard text, read configuration and expand paths, request and watch a
 * connection, and create effect and job objects. Each interface is tied to its COM counterpart by
 * its Guid, and every member and accessor has a DispId, so late-bound IDispatch callers and vtable
 * calls reach the same member. IConfiguration2, IDialup2, IDialup3 and IEmail2 repeat their base
 * members with new, in the same order and with the same DispIds, before adding their own. No
 * member has a body, so the runtime's interop layer carries out each call and its MarshalAs
 * conversions.
 */
namespace GarmeVanRuntimeLib {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Every member is a read-only property, so managed code can only query a recorder.
    /// DefaultMember marks RecorderGUID as the value late-bound callers get when they use the
    /// object itself as a value.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("99B6E25D-47D2-4C14-AF64-4F8674F86B03")]
    [DefaultMember("RecorderGUID")]
    [ComImport()]
    public interface ICDRecorder {
        
        /// <summary>
        /// DispId 0 is the automation default-value id and matches the DefaultMember attribute
        /// above, so a change to one must be made to the other.
        /// </summary>
        [DispId(0)]
        string RecorderGUID {
            // For a BStr return, the marshaler copies the callee's BSTR into a managed string and
            // then frees the BSTR.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1)]
        string VendorID {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        string ProductID {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(3)]
        string Revision {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The value arrives as a plain 32-bit int with no conversion or unit attached.
        /// </summary>
        [DispId(4)]
        int MaxWriteSpeed {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// No MarshalAs is given, so the interop default for bool in COM interfaces applies.
        /// </summary>
        [DispId(5)]
        bool CanRewrite {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(6)]
        string Path {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(7)]
        string BasePnPID {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// DispIds fall into three bands: 1–15 for state properties, 50–53 for the Record, Erase, Eject
    /// and Cancel actions, and 100–105 for the audio list, refresh calls and GetDirXml.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("4C3B0259-28C1-42EC-B8FC-996F3B7855C8")]
    [ComImport()]
    public interface ICDRecording {
        
        /// <summary>
        /// The list comes back as a bare IDispatch, so callers must use late binding (dynamic or
        /// InvokeMember) or cast to an interface they know.
        /// </summary>
        [DispId(1)]
        object RecorderList {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Because it is marshaled as Interface, the runtime wraps the returned pointer in a
        /// wrapper typed as ICDDirectory rather than a bare object.
        /// </summary>
        [DispId(2)]
        ICDDirectory RootDirectory {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share DispId 3, because automation tells a get from a put by
        /// invoke kind, not by id.
        /// </summary>
        [DispId(3)]
        int RecordMode {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(4)]
        string ActiveRecorder {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter's string is sent in only as a BSTR, so nothing is copied back to the
            // caller.
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(5)]
        bool JobActive {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(6)]
        object AudioFiles {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(7)]
        string Title {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(8)]
        int MediaType {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(9)]
        int MediaFlags {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A byte property only holds 0 to 255, so a count above that cannot reach managed code
        /// through this signature.
        /// </summary>
        [DispId(10)]
        byte SessionCount {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(11)]
        byte LastTrackNumber {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The value is unsigned 32-bit. A raw value of 3,000,000,000 stays positive here, but an
        /// unchecked cast to int turns it into -1,294,967,296.
        /// </summary>
        [DispId(12)]
        uint LastTrackStart {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same unsigned range as LastTrackStart, so use checked or long arithmetic when mixing it
        /// with int values.
        /// </summary>
        [DispId(13)]
        uint NextWriteAddress {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(14)]
        uint FreeBlocks {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a raw unsigned number, and no interpretation of its values is declared in
        /// this interface.
        /// </summary>
        [DispId(15)]
        uint RecorderState {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both flags are passed by value and in only. They use the same default bool marshaling as
        /// the properties.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Record([In()] bool avb_Simulate, [In()] bool avb_EjectAfterRecord);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Erase([In()] bool avb_FullErase);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Eject();
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        
        /// <summary>
        /// The path goes in as a BSTR. AddAudioFile and DeleteAudioFile have the same shape and
        /// differ only by DispId.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddAudioFile([In()] [MarshalAs(UnmanagedType.BStr)] string abs_Path);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAudioFile([In()] [MarshalAs(UnmanagedType.BStr)] string abs_Path);
        
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearAudioFiles();
        
        /// <summary>
        /// UpdateMediaInfo and UpdateRecorderState take and return nothing. Any effect they have
        /// must be read back through other members.
        /// </summary>
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateMediaInfo();
        
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateRecorderState();
        
        /// <summary>
        /// The result is an IDispatch object with no typed interface, so its members can only be
        /// reached late-bound.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDirXml([In()] [MarshalAs(UnmanagedType.BStr)] string abs_Path);
    }
    
    /// <summary>
    /// Text is readable and writable under one DispId. Clear and HasText sit in the 50 band, apart
    /// from the property.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("2FDD991A-62A8-4528-B434-0024F4FCE954")]
    [ComImport()]
    public interface IClipboard {
        
        [DispId(1)]
        string Text {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// The bool return uses the default COM marshaling, like the bool properties elsewhere in
        /// this file.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasText();
    }
    
    /// <summary>
    /// Two of the three properties return bare IDispatch objects, so only Path comes back as a
    /// typed value.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("C352F76D-315E-4AC4-A5F9-AB4615D7FCF8")]
    [ComImport()]
    public interface IConfiguration {
        
        [DispId(1)]
        object XMLDocument {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        string Path {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(3)]
        object StartPage {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// A ComImport interface's vtable is built only from the members it declares. So XMLDocument,
    /// Path and StartPage are repeated here in the same order. Dropping or reordering them would
    /// shift the slots and send calls to the wrong method. New members start at DispId 100.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("53677D9E-A8FA-4AAB-9051-191B26A84F34")]
    [ComImport()]
    public interface IConfiguration2 : IConfiguration {
        
        [DispId(1)]
        new object XMLDocument {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        new string Path {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(3)]
        new object StartPage {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The default of true is compiled into C# call sites that omit the second argument. The
        /// value is still passed explicitly to the COM method.
        /// </summary>
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string ExpandPathVariables(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string abs_Path, 
                    [In()] bool ab_EnvironmentVars = true);
        
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GeneralizePath([In()] [MarshalAs(UnmanagedType.BStr)] string abs_Path);
    }
    
    /// <summary>
    /// The only member takes and returns nothing.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("5BC5BA99-5C96-4825-AAF9-470ADB918221")]
    [ComImport()]
    public interface IConnectionCookie {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeCookie();
    }
    
    /// <summary>
    /// All three arguments go in only. The result is a bare IDispatch object that callers must use
    /// late-bound.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("4EACF9CE-27C5-4E1A-9CF6-1FBF0EA13A51")]
    [ComImport()]
    public interface IDialup {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object RequestConnection(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string abs_ConnectReason, 
                    [In()] bool avb_WaitForConnection, 
                    [In()] bool avb_NoIdleReset);
    }
    
    /// <summary>
    /// Declaration order, not DispId order, fixes the vtable slots. So DisconnectSoon and
    /// KeepAliveAction (DispIds 2 and 3) must stay after HangupOnShutdown, where the base
    /// interface's implementation expects them.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("73F1292E-8F51-4FB7-8B7C-8EC087A8DD82")]
    [ComImport()]
    public interface IDialup2 : IDialup {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object RequestConnection(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string abs_ConnectReason, 
                    [In()] bool avb_WaitForConnection, 
                    [In()] bool avb_NoIdleReset);
        
        [DispId(50)]
        bool ConnectionStatus {
            [DispId(50)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(51)]
        int ConnectionTry {
            [DispId(51)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(52)]
        int ConnectionTryMax {
            [DispId(52)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(53)]
        string ErrorText {
            [DispId(53)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(54)]
        string DisplayText {
            [DispId(54)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(55)]
        int ProgressPercent {
            [DispId(55)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// HangupOnShutdown is the only writable member of IDialup2. Its get and put share DispId
        /// 56.
        /// </summary>
        [DispId(56)]
        bool HangupOnShutdown {
            [DispId(56)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(56)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisconnectSoon();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void KeepAliveAction();
    }
    
    /// <summary>
    /// Repeats IDialup2's full member list in the same order, including RequestConnection, and then
    /// adds read-only properties with DispIds 57 to 61. Inserting a member before the repeated
    /// block would shift every later slot.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("34FE8BBD-DC6B-4A6C-9B6A-640FA9E94012")]
    [ComImport()]
    public interface IDialup3 : IDialup2 {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object RequestConnection(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string abs_ConnectReason, 
                    [In()] bool avb_WaitForConnection, 
                    [In()] bool avb_NoIdleReset);
        
        [DispId(50)]
        new bool ConnectionStatus {
            [DispId(50)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(51)]
        new int ConnectionTry {
            [DispId(51)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(52)]
        new int ConnectionTryMax {
            [DispId(52)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(53)]
        new string ErrorText {
            [DispId(53)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(54)]
        new string DisplayText {
            [DispId(54)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(55)]
        new int ProgressPercent {
            [DispId(55)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(56)]
        new bool HangupOnShutdown {
            [DispId(56)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(56)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DisconnectSoon();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void KeepAliveAction();
        
        [DispId(57)]
        bool Enabled {
            [DispId(57)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(58)]
        string ConnectionName {
            [DispId(58)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(59)]
        bool ConnectOnDemand {
            [DispId(59)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a plain int, and this interface attaches no unit to it.
        /// </summary>
        [DispId(60)]
        int MaxIdleTime {
            [DispId(60)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(61)]
        bool CheckForIntranet {
            [DispId(61)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Both factory methods take no arguments and return bare IDispatch objects, so the created
    /// objects' members are reachable only late-bound.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("29A9AF8D-5743-46AD-BFE3-EFFB7F96E114")]
    [ComImport()]
    public interface IEffects {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateSmoothSlide();
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateBounceSlide();
    }
    
    /// <summary>
    /// C# callers that omit avb_Initialized get true, and the value is sent explicitly over COM.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("221BA88F-166D-4355-8954-90E9B4AFA1CE")]
    [ComImport()]
    public interface IEmail {
        
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateJob([In()] bool avb_Initialized = true);
    }
    
    /// <summary>
    /// Only CreateJob is repeated, under the same DispId. C# default parameter values belong to
    /// each declaration, so a call through IEmail2 uses the true given here, not the one on IEmail.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("A0694712-D038-4DB8-B748-6E4B7CC26AC6")]
    [ComImport()]
    public interface IEmail2 : IEmail {
        
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new object CreateJob([In()] bool avb_Initialized = true);
    }
}
