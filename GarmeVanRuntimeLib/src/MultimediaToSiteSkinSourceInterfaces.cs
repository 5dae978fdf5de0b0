/*
 * Declares the managed view of a set of COM dispatch event interfaces and a group of delegate
 * types whose parameter lists copy individual event methods. Each interface is hidden and
 * dispatch-only, so the COM side calls a sink that implements it through IDispatch::Invoke,
 * selecting the method by the DispId attached to it. No method has a managed body, and no state is
 * shared. The attributes alone tell the interop layer how to marshal each argument, and the
 * delegates let managed code pass the same arguments along as ordinary .NET events.
 */
namespace GarmeVanRuntimeLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Callbacks for audio level and mute changes, in three pairs: playback, recording and
    /// microphone. Because calls arrive through IDispatch, the COM caller locates each method only
    /// by its DispId. Changing a DispId silently stops that callback from being reached, while
    /// renaming a method or reordering the methods changes nothing.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("176A7DB3-CDCF-4C8D-A109-D3296E4CA08F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMultimediaEvents {
        
        /// <summary>
        /// The DispIds in this interface are not contiguous (9001, 9003, 9004, 9006, 9007, 9009),
        /// so each value must be kept exactly as written rather than renumbered into a sequence.
        /// </summary>
        [DispId(9001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVolumeChanged([In] float NormVolume);
        
        [DispId(9003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMuteChanged([In] bool Muted);
        
        [DispId(9004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRecVolumeChanged([In] float NormVolume);
        
        [DispId(9006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRecMuteChanged([In] bool Muted);
        
        [DispId(9007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMicVolumeChanged([In] float NormVolume);
        
        [DispId(9009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMicMuteChanged([In] bool Muted);
    }
    
    /// <summary>
    /// A completion callback for an internet connection check, whose result arrives asynchronously
    /// through this sink rather than as a return value.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("4CCF6D3F-BB45-4EF1-92A7-958CEDFB0BB3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INetworkEvents {
        
        /// <summary>
        /// Both arguments are plain 32-bit integers. ab_Connected is not marshalled as a bool, so a
        /// handler has to test it against zero itself, and al_ErrorCode is passed through
        /// uninterpreted.
        /// </summary>
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckInternetConnectionComplete([In] int ab_Connected, [In] int al_ErrorCode);
    }
    
    /// <summary>
    /// Change notifications for a list of notify-icon entries. Every item is passed as an IDispatch
    /// pointer, so a handler reaches its members through late binding rather than through a typed
    /// interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("835CE8DF-4EFE-4142-A206-00DA9BCE53D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _INotifyIconInfoListEvents {
        
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInserted([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_NotifyIconInfo_);
        
        [DispId(10001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnModified([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_NotifyIconInfo_);
        
        [DispId(10002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemoved([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_NotifyIconInfo_);
        
        /// <summary>
        /// This is the only method in this interface that takes no argument; it carries no item.
        /// </summary>
        [DispId(10003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetFocus();
    }
    
    /// <summary>
    /// Notifications from an on-screen keyboard about mode switches, visibility and layout changes.
    /// DispId 10000 is also used in other interfaces here, which is allowed because each
    /// dispinterface numbers its own methods.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("54E71EE7-BB57-48C8-973E-64D538281EB5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IOnScreenKeyboardEvents {
        
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFullKeyboard();
        
        [DispId(10001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSmallKeyboard();
        
        /// <summary>
        /// ab_Visible arrives as a raw signed byte rather than a bool, so any nonzero value has to
        /// be read by the handler according to the caller's convention.
        /// </summary>
        [DispId(10002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVisibilityChange([In] sbyte ab_Visible);
        
        [DispId(10003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewLayout();
    }
    
    /// <summary>
    /// Popup callbacks for a browser instance. The first argument is marshalled as a typed
    /// IGarmeVanWebBrowser interface pointer, not as a bare IDispatch, so the sink receives an
    /// object it can call directly.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("9F396001-1234-4E66-9B56-CCB4E4145FA6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPopupManagerEvents {
        
        /// <summary>
        /// The handler answers through abs_Allowed_, which travels back to the COM caller as a
        /// by-reference argument. That answer is the only result of the call, since the method
        /// itself returns nothing.
        /// </summary>
        [DispId(10000)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPopup([In] [MarshalAs(UnmanagedType.Interface)] IGarmeVanWebBrowser ak_WebBrowser_, [In] uint adw_Flags, [In] [MarshalAs(UnmanagedType.BStr)] string abs_UrlContext, [In] [MarshalAs(UnmanagedType.BStr)] string abs_URL, out bool abs_Allowed_);
        
        /// <summary>
        /// This method has the same arguments as OnPopup minus the out answer, so it only reports a
        /// popup and has no say in whether it was shown.
        /// </summary>
        [DispId(10001)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPopupBlocked([In] [MarshalAs(UnmanagedType.Interface)] IGarmeVanWebBrowser ak_WebBrowser_, [In] uint adw_Flags, [In] [MarshalAs(UnmanagedType.BStr)] string abs_UrlContext, [In] [MarshalAs(UnmanagedType.BStr)] string abs_URL);
    }
    
    /// <summary>
    /// Printer and print-job notifications. The DispIds are grouped: 10000–10001 for general
    /// activity and the print dialog, 10010–10012 for printers and 10020–10022 for jobs. A new
    /// method in one group must not reuse a number from another.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("FE35E32E-EC4E-43BA-BA2C-43CA912FC161")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPrinterManagerEvents {
        
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPrinterActivityDetected();
        
        /// <summary>
        /// The print dialog options object and the browser are both late-bound IDispatch pointers.
        /// The handler sets avb_Cancel, which is returned to the caller by reference.
        /// </summary>
        [DispId(10001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnShowPrintDialog([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_GarmeVanWebBrowser, [In] [MarshalAs(UnmanagedType.IDispatch)] object ak_PrintDialogOptions, out bool avb_Cancel);
        
        [DispId(10010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewPrinter([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pPrinter);
        
        [DispId(10011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangedPrinter([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pPrinter);
        
        [DispId(10012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeletedPrinter([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pPrinter);
        
        /// <summary>
        /// The job methods pass the owning printer alongside the job, so a handler can link the two
        /// without a separate lookup.
        /// </summary>
        [DispId(10020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewJob([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pPrinter, [In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pJob);
        
        [DispId(10021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangedJob([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pPrinter, [In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pJob);
        
        [DispId(10022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeletedJob([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pPrinter, [In] [MarshalAs(UnmanagedType.IDispatch)] object ak_pJob);
    }
    
    /// <summary>
    /// Download state notifications that carry no data; a handler must query the download object
    /// itself for progress or status.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("1548F836-C328-4AD4-9AB1-DAACB559BBDC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISKDownloadEvents {
        
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgress();
        
        [DispId(10001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStatusChanged();
        
        [DispId(10002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnViewerOpened();
    }
    
    /// <summary>
    /// Download list notifications. New and removed downloads are handed over as IDispatch
    /// pointers, while a suppressed download is reported only by its URL string.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("C51445E0-AF7A-4EBC-B514-001B895BB288")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISKDownloadListEvents {
        
        [DispId(10000)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewDownload([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        
        [DispId(10001)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemoveDownload([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);
        
        /// <summary>
        /// The URL arrives as a BSTR, which the interop layer converts to a managed string, so the
        /// handler never owns or frees the native string.
        /// </summary>
        [DispId(10002)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDownloadSuppressed([In] [MarshalAs(UnmanagedType.BStr)] string abs_URL);
    }
    
    /// <summary>
    /// Argument-free begin and end notifications for a screen saver, which a sink can pair up to
    /// track whether it is running.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("4D53F868-4107-4BE5-8429-372DDF3A4AAF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IScreenSaverEvents {
        
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnScreenSaverBegin();
        
        [DispId(10001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnScreenSaverEnd();
    }
    
    /// <summary>
    /// A separate interface adds DispId 10002 instead of extending _IScreenSaverEvents, so an
    /// existing sink for the first interface keeps working. A sink that wants this callback must
    /// implement this interface as well.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("193DF5F6-5F23-4B7E-A361-7D3AF334F280")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IScreenSaverEvents2 {
        
        /// <summary>
        /// abs_Clsid is passed as a string, not as a Guid, so a handler that needs a Guid has to
        /// parse it.
        /// </summary>
        [DispId(10002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnScreenSaverActivator([In] bool avb_Activate, [In] [MarshalAs(UnmanagedType.BStr)] string abs_Clsid);
    }
    
    /// <summary>
    /// Lifecycle callbacks for the host: plugins being added or removed, reset, quit and
    /// configuration loading.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("A3687039-5DB2-4A95-AD64-E23293103B23")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGarmeVanEvents {
        
        /// <summary>
        /// The plugin is marshalled as IUnknown rather than IDispatch, so a handler must query it
        /// for a more specific interface before it can call anything on it.
        /// </summary>
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAddPlugin([In] [MarshalAs(UnmanagedType.IUnknown)] object ak_Plugin__);
        
        [DispId(10001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemovePlugin([In] [MarshalAs(UnmanagedType.IUnknown)] object ak_Plugin__);
        
        [DispId(10002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnReset();
        
        [DispId(10003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnQuit();
        
        [DispId(10004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnConfigLoaded();
        
        /// <summary>
        /// OnQuit2 sits beside OnQuit and adds a shutdown mode as a plain integer. The values are
        /// not defined in this namespace, so a handler must not assume a meaning for them.
        /// </summary>
        [DispId(10005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnQuit2([In] int ai_ShutdownMode);
    }
    
    /// <summary>
    /// Browser state callbacks covering progress, busy state, layout, text, reset, history, full
    /// screen, security icon, navigation check and context menu. Every method is marked
    /// PreserveSig.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("B0532FC1-F653-464C-A3F7-886288F39917")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGarmeVanWebBrowserEvents {
        
        /// <summary>
        /// al_Cur and al_Max are passed as they are, so a handler that computes a fraction must
        /// guard against al_Max being zero.
        /// </summary>
        [DispId(10000)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgressChange([In] int al_Cur, [In] int al_Max);
        
        [DispId(10001)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBusyStatusChange([In] bool avb_Busy);
        
        [DispId(10002)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRecalcBarLayout();
        
        [DispId(10003)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnButtonStatusChange([In] int ai_ButtonID);
        
        [DispId(10004)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStatusTextChange([In] [MarshalAs(UnmanagedType.BStr)] string abs_Text);
        
        [DispId(10005)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTitleChange([In] [MarshalAs(UnmanagedType.BStr)] string abs_Text);
        
        /// <summary>
        /// OnBeforeResetBrowser receives the outgoing browser and OnAfterResetBrowser the incoming
        /// one. A sink holding a browser reference can swap it between the two calls.
        /// </summary>
        [DispId(10006)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeforeResetBrowser([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_OldBrowser_);
        
        [DispId(10007)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAfterResetBrowser([In] [MarshalAs(UnmanagedType.IDispatch)] object ak_NewBrowser_);
        
        [DispId(10008)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnURLAddedToHistory([In] [MarshalAs(UnmanagedType.BStr)] string abs_NewURL);
        
        [DispId(10009)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnURLHistoryCleared();
        
        [DispId(10010)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFullScreenModeChange([In] bool avb_Full);
        
        [DispId(10011)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSecureLockIconChange([In] int al_Icon);
        
        /// <summary>
        /// The handler's decision goes back through bProceed, a by-reference signed byte rather
        /// than a bool. bTopLevelNav is likewise a raw byte, so both are compared numerically.
        /// </summary>
        [DispId(10012)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCheckSurfArea([In] [MarshalAs(UnmanagedType.BStr)] string sURL, [In] sbyte bTopLevelNav, [In] [MarshalAs(UnmanagedType.BStr)] string sTargetFrame, [In] [MarshalAs(UnmanagedType.IDispatch)] object pFrameBrowser, out sbyte bProceed);
        
        /// <summary>
        /// The menu type and position arrive as integers, and ap_Dispatch is a late-bound object
        /// for whatever the menu was opened on.
        /// </summary>
        [DispId(10013)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnShowContextMenu([In] int al_MenuType, [In] int al_PosX, [In] int al_PosY, [In] [MarshalAs(UnmanagedType.IDispatch)] object ap_Dispatch);
    }
    
    /// <summary>
    /// A single callback reporting a new skin language ID as a plain integer.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("2916AFC2-56CD-4597-B4A4-A563CAB13233")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGarmeVanWindowEvents {
        
        [DispId(10000)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSkinLanguageChange([In] int al_NewLangID);
    }
    
    /// <summary>
    /// Reports a skin change by two names, the skin and the sub-skin, both as BSTR strings.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
    [Guid("9D65B671-10F5-4B49-BAA4-BC67FBD0638D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISiteSkinEvents {
        
        /// <summary>
        /// The second parameter is spelled asb_SubSkinName, unlike the abs_ prefix elsewhere. Only
        /// the position and DispId matter to the dispatch caller, so the name has no effect on the
        /// call.
        /// </summary>
        [DispId(10000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSkinChange([In] [MarshalAs(UnmanagedType.BStr)] string abs_SkinName, [In] [MarshalAs(UnmanagedType.BStr)] string asb_SubSkinName);
    }
    
    /// <summary>
    /// The delegates from here down are marked ComVisible(false) and are not exported to COM. Each
    /// one copies the parameter list and marshalling attributes of the interface method named in
    /// its type name, so a sink method can forward its arguments to a handler unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMultimediaEvents_OnMicMuteChangedEventHandler([In] bool Muted);
    
    [ComVisible(false)]
    public delegate void _IMultimediaEvents_OnMicVolumeChangedEventHandler([In] float NormVolume);
    
    [ComVisible(false)]
    public delegate void _IMultimediaEvents_OnMuteChangedEventHandler([In] bool Muted);
    
    [ComVisible(false)]
    public delegate void _IMultimediaEvents_OnRecMuteChangedEventHandler([In] bool Muted);
    
    [ComVisible(false)]
    public delegate void _IMultimediaEvents_OnRecVolumeChangedEventHandler([In] float NormVolume);
    
    [ComVisible(false)]
    public delegate void _IMultimediaEvents_OnVolumeChangedEventHandler([In] float NormVolume);
    
    [ComVisible(false)]
    public delegate void _INetworkEvents_CheckInternetConnectionCompleteEventHandler([In] int ab_Connected, [In] int al_ErrorCode);
    
    [ComVisible(false)]
    public delegate void _IOnScreenKeyboardEvents_OnFullKeyboardEventHandler();
    
    [ComVisible(false)]
    public delegate void _IOnScreenKeyboardEvents_OnNewLayoutEventHandler();
    
    [ComVisible(false)]
    public delegate void _IOnScreenKeyboardEvents_OnSmallKeyboardEventHandler();
    
    /// <summary>
    /// Like the interface method, this delegate takes a signed byte, so the value reaches handlers
    /// without being converted to bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IOnScreenKeyboardEvents_OnVisibilityChangeEventHandler([In] sbyte ab_Visible);
    
    [ComVisible(false)]
    public delegate void _ISKDownloadEvents_OnProgressEventHandler();
    
    [ComVisible(false)]
    public delegate void _ISKDownloadEvents_OnStatusChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void _ISKDownloadEvents_OnViewerOpenedEventHandler();
    
    /// <summary>
    /// The marshalling attributes on this delegate match the interface method, so the same URL
    /// string passes from sink to handler as is.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISKDownloadListEvents_OnDownloadSuppressedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string abs_URL);
    
    [ComVisible(false)]
    public delegate void _ISKDownloadListEvents_OnNewDownloadEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    
    [ComVisible(false)]
    public delegate void _ISKDownloadListEvents_OnRemoveDownloadEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object pDisp);
    
    /// <summary>
    /// The plugin stays an IUnknown-typed object here too, so handlers have to query it for an
    /// interface themselves.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGarmeVanEvents_OnAddPluginEventHandler([In] [MarshalAs(UnmanagedType.IUnknown)] object ak_Plugin__);
    
    [ComVisible(false)]
    public delegate void _IGarmeVanEvents_OnConfigLoadedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IGarmeVanEvents_OnQuit2EventHandler([In] int ai_ShutdownMode);
    
    [ComVisible(false)]
    public delegate void _IGarmeVanEvents_OnQuitEventHandler();
    
    [ComVisible(false)]
    public delegate void _IGarmeVanEvents_OnRemovePluginEventHandler([In] [MarshalAs(UnmanagedType.IUnknown)] object ak_Plugin__);
    
    [ComVisible(false)]
    public delegate void _IGarmeVanEvents_OnResetEventHandler();
    
    /// <summary>
    /// This is the last delegate. Its two string parameters follow the order of
    /// _ISiteSkinEvents.OnSkinChange, skin name first and sub-skin name second.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteSkinEvents_OnSkinChangeEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string abs_SkinName, [In] [MarshalAs(UnmanagedType.BStr)] string asb_SubSkinName);
}
