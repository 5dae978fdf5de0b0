/*
 * Declares managed views of native COM objects and of the dispatch event sets they raise, so .NET
 * code can create those objects and call them. The classes are marked ComImport and their members
 * are extern with no managed bodies: the runtime forwards each call to the COM object behind the
 * instance and marshals strings as BSTRs in both directions. URLsClass, WindowInfoClass and
 * WindowListClass carry the callable surface. The underscore-prefixed IDispatch interfaces list
 * outgoing events, and the ComVisible(false) delegates give managed handlers matching signatures.
 * Dispatch ids must match the native object, because IDispatch calls are matched by number, not by
 * name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
    /// <summary>
    /// Creating an instance with new activates the COM class named by the Guid attribute.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// through the interfaces it lists. Each interface version gets its own read-only getters
    /// through explicit implementation, because every interface has its own slots even when
    /// property names repeat.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1F2813B1-E705-454E-BDAF-1FFA08EAD28E")]
    public class URLsClass : IURLs4, URLs, IURLs, IURLs2, IURLs3
    {
        /// <summary>
        /// Sends the name as a BSTR under DispId 50 and returns whatever BSTR the native object
        /// produces. By C# rules this public method also serves any listed interface whose
        /// GetURLByName is not implemented explicitly below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetURLByName([In, MarshalAs(UnmanagedType.BStr)] string as_URLName);
        /// <summary>
        /// Takes a phone number string under DispId 51 and returns the native object's string
        /// result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPhoneAppCall([In, MarshalAs(UnmanagedType.BStr)] string pPhoneNumer);
        /// <summary>
        /// These IURLs getters are reachable only through an IURLs reference, not through a
        /// URLsClass variable, because they are explicit implementations.
        /// </summary>
        extern string IURLs.BusyAnim { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs.StartPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs.SessionStartPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs.Applications { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs.Email { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs.Search { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs.MediaMail { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs.Logout { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs.NavError { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IURLs2 repeats the IURLs getters in its own slots. A call made through an IURLs2
        /// reference always lands here, even though the names match.
        /// </summary>
        extern string IURLs2.BusyAnim { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs2.StartPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs2.SessionStartPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs2.Applications { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs2.Email { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs2.Search { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs2.MediaMail { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs2.Logout { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs2.NavError { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Favorites first appears on IURLs2 and is carried forward on IURLs3 and IURLs4.
        /// </summary>
        extern string IURLs2.Favorites { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Explicit GetURLByName for IURLs2, separate from the public method above. Code holding an
        /// IURLs2 reference dispatches through this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IURLs2.GetURLByName([In, MarshalAs(UnmanagedType.BStr)] string as_URLName);
        /// <summary>
        /// IURLs3 repeats the IURLs2 set and adds EmailForm and EmailWebLinks further down.
        /// </summary>
        extern string IURLs3.BusyAnim { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.StartPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.SessionStartPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.Applications { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.Email { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.Search { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.MediaMail { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.Logout { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.NavError { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.Favorites { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IURLs3's own GetURLByName slot, with the same BSTR in and BSTR out as the other
        /// declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IURLs3.GetURLByName([In, MarshalAs(UnmanagedType.BStr)] string as_URLName);
        /// <summary>
        /// EmailForm and EmailWebLinks are the two getters IURLs3 adds beyond IURLs2.
        /// </summary>
        extern string IURLs3.EmailForm { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs3.EmailWebLinks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IURLs4 lists the full getter set again, EmailForm and EmailWebLinks included. It
        /// declares no GetURLByName of its own here, so the public method serves it if IURLs4 has
        /// one.
        /// </summary>
        extern string IURLs4.BusyAnim { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.StartPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.SessionStartPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.Applications { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.Email { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.Search { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.MediaMail { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.Logout { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.NavError { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.Favorites { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.EmailForm { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IURLs4.EmailWebLinks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    /// <summary>
    /// Activated from its Guid like the other classes. RefreshData is the only member declared on
    /// the class, so any other IWindowInfo members are reached through the interface.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4A67A059-2161-41DD-A577-299518785C0B")]
    public class WindowInfoClass : IWindowInfo, WindowInfo
    {
        /// <summary>
        /// Takes no arguments and returns nothing under DispId 50, so a caller sees its effect only
        /// through what the object reports afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void RefreshData();
    }
    /// <summary>
    /// ComSourceInterfaces names the outgoing event interface as a null-delimited string, which is
    /// the format that attribute's string form expects. Implementing _IWindowListEvents_Event is
    /// what exposes the native events as the .NET events at the end of the class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C4EC7028-5AA0-4423-9466-6A0FA782D827")]
    [ComSourceInterfaces("GarmeVanRuntimeLib._IWindowListEvents\0\0")]
    public class WindowListClass : IWindowList2, WindowList, _IWindowListEvents_Event
    {
        /// <summary>
        /// Each window operation takes the window as an int value, passed straight through to the
        /// native object. IsMinimized and IsMaximized report state, while the void methods below
        /// change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern bool IsMinimized([In] int ah_Window);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern bool IsMaximized([In] int ah_Window);
        /// <summary>
        /// Activate, Minimize, Maximize, Restore and Close use DispIds 52 to 56 in that order, so
        /// callers invoking by id must keep that numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void Activate([In] int ah_Window);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void Minimize([In] int ah_Window);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void Maximize([In] int ah_Window);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void Restore([In] int ah_Window);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void Close([In] int ah_Window);
        /// <summary>
        /// Takes no window argument, so it acts on the list as a whole rather than on one window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void PerformSessionEndCloses();
        /// <summary>
        /// Adding a handler subscribes to the native object's matching event from
        /// _IWindowListEvents, and removing it unsubscribes.
        /// </summary>
        public virtual extern event _IWindowListEvents_OnInsertEventHandler OnInsert;
        public virtual extern event _IWindowListEvents_OnActivateEventHandler OnActivate;
        public virtual extern event _IWindowListEvents_OnRemoveEventHandler OnRemove;
        public virtual extern event _IWindowListEvents_OnRefreshEventHandler OnRefresh;
        public virtual extern event _IWindowListEvents_OnMinMaxEventHandler OnMinMax;
    }
    /// <summary>
    /// Hidden dispatch event interface whose ids begin at 10000. OnStart and OnStop bracket a run,
    /// and OnUpdatePosition passes the current position as a float.
    /// </summary>
    [ComImport]
    [Guid("C3B89A65-B6C1-4A62-A6B5-E9EC1062E114")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IBounceSlideEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10000)]
        void OnStart();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10001)]
        void OnStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10002)]
        void OnUpdatePosition([In] float af_Pos);
    }
    /// <summary>
    /// These delegates are not exported to COM. They mirror the _IBounceSlideEvents methods
    /// one-for-one, so managed handlers take the same parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IBounceSlideEvents_OnStartEventHandler();
    [ComVisible(false)]
    public delegate void _IBounceSlideEvents_OnStopEventHandler();
    [ComVisible(false)]
    public delegate void _IBounceSlideEvents_OnUpdatePositionEventHandler([In] float af_Pos);
    /// <summary>
    /// Unlike most event interfaces here, this one lacks FHidden, so type-library browsers show it.
    /// Most callbacks carry a completed/total pair. A handler turning one into a percentage should
    /// guard a total of zero; for example, 3 of 12 steps is 25 percent.
    /// </summary>
    [ComImport]
    [Guid("60538C9C-4170-40EE-9D94-4A7E8A1B089A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICDRecordingEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10000)]
        void OnAddProgress([In] int nCompletedSteps, [In] int nTotalSteps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10001)]
        void OnBlockProgress([In] int nCompleted, [In] int nTotal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10002)]
        void OnTrackProgress([In] int nCurrentTrack, [In] int nTotalTracks);
        /// <summary>
        /// OnPreparingBurn and OnClosingDisc pass an estimated duration in seconds rather than a
        /// step count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10003)]
        void OnPreparingBurn([In] int nEstimatedSeconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10004)]
        void OnClosingDisc([In] int nEstimatedSeconds);
        /// <summary>
        /// Status is a plain int, whereas OnJobComplete reports its outcome as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10005)]
        void OnBurnComplete([In] int Status);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10006)]
        void OnJobComplete([In] bool avb_Success);
        /// <summary>
        /// The device callbacks start at 10010 rather than continuing from 10006. Each passes the
        /// device as a uint exactly as the native side sends it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10010)]
        void OnVolumeInserted([In] uint adw_DeviceLetter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10011)]
        void OnVolumeRemoved([In] uint adw_DeviceLetter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10012)]
        void OnMediaInserted([In] uint adw_DeviceLetter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10013)]
        void OnMediaRemoved([In] uint adw_DeviceLetter);
    }
    /// <summary>
    /// PreserveSig keeps each signature exactly as declared, instead of having the runtime turn a
    /// failing HRESULT into an exception. None of the four events carries arguments, so a handler
    /// learns only which event fired.
    /// </summary>
    [ComImport]
    [Guid("3E1C0005-38EA-4FB2-86B5-BE91AD9166A8")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDialupEvents
    {
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnConnect();
        [DispId(10001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDisconnect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10002)]
        void OnError();
        [DispId(10003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnProgress();
    }
    /// <summary>
    /// Parameterless delegates matching the four _IDialupEvents methods, one per event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDialupEvents_OnConnectEventHandler();
    [ComVisible(false)]
    public delegate void _IDialupEvents_OnDisconnectEventHandler();
    [ComVisible(false)]
    public delegate void _IDialupEvents_OnErrorEventHandler();
    [ComVisible(false)]
    public delegate void _IDialupEvents_OnProgressEventHandler();
    /// <summary>
    /// Progress arrives as a current/maximum pair. MarshalAs(Error) on ah_Res marks it as an error
    /// code, so by HRESULT convention a negative value signals failure and zero signals success.
    /// </summary>
    [ComImport]
    [Guid("B1A0EA2A-03EF-4A74-94D7-B28B988DE994")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IEmailJobEvents
    {
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnProgressChange([In] int al_Cur, [In] int al_Max);
        [DispId(10001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStatusTextChange([In, MarshalAs(UnmanagedType.BStr)] string abs_Msg);
        [DispId(10002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSendComplete([In, MarshalAs(UnmanagedType.Error)] int ah_Res, [In, MarshalAs(UnmanagedType.BStr)] string abs_Msg);
    }
    /// <summary>
    /// The delegate parameters match the interface methods, including the Error marshaling on
    /// ah_Res.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IEmailJobEvents_OnProgressChangeEventHandler([In] int al_Cur, [In] int al_Max);
    [ComVisible(false)]
    public delegate void _IEmailJobEvents_OnSendCompleteEventHandler([In, MarshalAs(UnmanagedType.Error)] int ah_Res, [In, MarshalAs(UnmanagedType.BStr)] string abs_Msg);
    [ComVisible(false)]
    public delegate void _IEmailJobEvents_OnStatusTextChangeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string abs_Msg);
    /// <summary>
    /// Success arrives as an int, not a bool, so handlers must test it numerically. ReturnValue
    /// carries the post's string result.
    /// </summary>
    [ComImport]
    [Guid("2D8E657B-5511-4082-8528-4EDE8BCB8D5D")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IHTTPPostEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10000)]
        void OnPostComplete([In] int Success, [In, MarshalAs(UnmanagedType.BStr)] string ReturnValue);
    }
    /// <summary>
    /// Hidden event interface raising OnLanguageChange at DispId 10000 with the language as an int.
    /// </summary>
    [ComImport]
    [Guid("E241FB2D-8B39-4722-9D61-230E7C9F0116")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ILocaleManagerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10000)]
        void OnLanguageChange([In] int al_LanguageID);
    }
    /// <summary>
    /// The DispId continues at 10001, after _ILocaleManagerEvents, and the keyboard layout arrives
    /// as an int.
    /// </summary>
    [ComImport]
    [Guid("B2D01C59-F915-4803-B00C-552919F0393C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ILocaleManagerEvents2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10001)]
        void OnKeyboardLayoutChange([In] int ah_KeyboardLayoutHandle);
    }
    [ComVisible(false)]
    public delegate void _ILocaleManagerEvents2_OnKeyboardLayoutChangeEventHandler([In] int ah_KeyboardLayoutHandle);
    /// <summary>
    /// Continues the numbering at 10002 and passes the hot key's name as a BSTR.
    /// </summary>
    [ComImport]
    [Guid("BCFE2F6B-8CE6-416B-9DF9-AAD665F79097")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ILocaleManagerEvents3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10002)]
        void OnHotKeyPressed([In, MarshalAs(UnmanagedType.BStr)] string abs_Name);
    }
    /// <summary>
    /// Managed handler shape for OnLanguageChange, taking the same int argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILocaleManagerEvents_OnLanguageChangeEventHandler([In] int al_LanguageID);
    /// <summary>
    /// PreserveSig keeps the callback signature as declared, with no HRESULT-to-exception mapping.
    /// </summary>
    [ComImport]
    [Guid("E50D3548-20B2-4D4F-B214-9355AA3B2DD5")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ILogfile2Events
    {
        /// <summary>
        /// Each message carries a sequence number, a local time marshaled from an Automation DATE,
        /// a UTC offset, type and level codes as shorts, and facility and text as BSTRs.
        /// </summary>
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMessage([In] int al_SequenceNo, [In] DateTime ad_LocalTime, [In] short aw_UtcOffset, [In] short aw_Type, [In] short aw_Level, [In, MarshalAs(UnmanagedType.BStr)] string abs_Facility, [In, MarshalAs(UnmanagedType.BStr)] string abs_Text);
    }
    /// <summary>
    /// Mirrors OnMessage parameter for parameter, so a handler receives the same seven values in
    /// the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILogfile2Events_OnMessageEventHandler([In] int al_SequenceNo, [In] DateTime ad_LocalTime, [In] short aw_UtcOffset, [In] short aw_Type, [In] short aw_Level, [In, MarshalAs(UnmanagedType.BStr)] string abs_Facility, [In, MarshalAs(UnmanagedType.BStr)] string abs_Text);
}
