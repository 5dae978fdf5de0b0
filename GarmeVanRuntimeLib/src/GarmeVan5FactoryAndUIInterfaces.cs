/*
 * Declares managed views of native COM interfaces, so that C# code can call into a native runtime
 * without any managed implementation. Every member is routed by the runtime's COM interop. Object
 * results arrive as IDispatch pointers wrapped in runtime callable wrappers, strings travel as
 * BSTRs, and a failing HRESULT is raised as a COMException. The factory interface hands out a raw
 * interface pointer for a requested Guid, which the caller wraps and casts to one of the dual
 * interfaces. In every interface the vtable slots follow declaration order and late-bound calls go
 * by DispId, so both must keep matching the native definitions.
 */
namespace GarmeVanRuntimeLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Casting a wrapped COM object to this type makes the runtime call QueryInterface with the
    /// Guid above, and an InvalidCastException follows if the object does not support it. There is
    /// no InterfaceType attribute, so the interface is treated as dual. The TypeLibType value
    /// combines the FDual and FDispatchable flags. Early-bound calls use the position of each
    /// member in the declaration, while script and late-bound callers use its DispId.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C50E9696-DA13-4108-B7F1-5381ED81B979")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IGarmeVan5 : IGarmeVan4 {
        
        /// <summary>
        /// This is the first of many getters that return an IDispatch pointer. The runtime wraps
        /// that pointer in a runtime callable wrapper typed as object. A caller reaches its members
        /// by late binding (dynamic or reflection) or by casting it to a known ComImport interface.
        /// Each read is a separate COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object Logfile {
            // InternalCall leaves the accessor without a managed body. The runtime supplies the
            // COM call, so no managed code in this assembly runs when the property is read.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same pattern as Logfile: a read-only IDispatch result. There is no setter, so managed
        /// code cannot replace this sub-object through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        object Dialup {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        object Email {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result is typed only as object. Which interface it supports is decided by the native
        /// object at run time, and a cast fails with InvalidCastException if QueryInterface refuses
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        object GarmeVanUI {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        object Scheduler {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        object Effects {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        object Keyboard {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        object URLs {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        object LocaleManager {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        object Printer {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Despite the name, the value is an IDispatch object rather than a string or number.
        /// Reading a version text means going through that object's own members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        object Version {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        object ScreenSaver {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        object SiteSkin {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The DispIds jump from 13 to 50 here. DispIds need not be contiguous, but each must equal
        /// the native value, because late-bound callers look members up by these numbers.
        /// Renumbering them to close the gap would break dispatch calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        object Plugins {
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        object ExternalApps {
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        object WindowList {
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The native BSTR is copied into a managed string and then freed by the marshaler. The
        /// caller receives an ordinary string and has nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        string GarmeVanDirectory {
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A uint is blittable, so it needs no MarshalAs and crosses as a plain 32-bit unsigned
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        uint ProcessID {
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer. A managed object passed here is
        /// exposed to native code through a COM callable wrapper, and null crosses as a null
        /// pointer. What the native side does with it, or with null, is not visible from this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachScriptInterfaces([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ak_WebBrowserDisp_);
        
        /// <summary>
        /// This is the first of several argument-less void methods. PreserveSig is absent, so there
        /// is no HRESULT to check: success returns normally and failure throws a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Quit();
        
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Logout();
        
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShutdownWindows();
        
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RebootWindows();
        
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LogoffWindows();
        
        /// <summary>
        /// Network has DispId 14 but is declared after LogoffWindows (156), so its vtable slot
        /// comes after LogoffWindows, not after SiteSkin. Sorting the members by DispId would move
        /// every later early-bound call onto the wrong slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        object Network {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Declared directly after Network, which keeps its slot next to Network's even though the
        /// DispIds 14 and 15 sit far from the neighbouring 156 and 102.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        object Multimedia {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The value comes back as a string, not as System.Guid. The marshaler does no conversion,
        /// and any parsing into a Guid is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        string ComputerGUID {
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This getter uses DispId 103, so it continues the 100-series numbering of
        /// GarmeVanDirectory and ProcessID even though it is declared much later.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        object ScriptDispatch {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        string ComputerName {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The method is declared after ComputerName and before Restart, with DispIds 157 to 159
        /// continuing the 150-series. These three slots must stay in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveLocalConfig();
        
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Restart();
        
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPasswordDialog();
        
        /// <summary>
        /// Without PreserveSig, the int is the method's retval rather than an HRESULT, and a
        /// failing HRESULT throws instead. In a COM interface each bool is marshaled as
        /// VARIANT_BOOL. Because pCallback is Optional with IDispatchConstant, a C# caller may omit
        /// it, and the compiler then supplies a null IDispatch wrapper in its place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeleteTempInternetFiles(
                        [System.Runtime.InteropServices.InAttribute()] bool bShowDialog, 
                        [System.Runtime.InteropServices.InAttribute()] bool bCache, 
                        [System.Runtime.InteropServices.InAttribute()] bool bCookies, 
                        [System.Runtime.InteropServices.InAttribute()] bool bEndSession, 
                        [System.Runtime.InteropServices.InAttribute()] bool bHistory, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.IDispatchConstantAttribute()] object pCallback);
        
        /// <summary>
        /// The path crosses as a BSTR, and a null string becomes a null BSTR. The returned object
        /// is an IDispatch wrapper, so its members are reached through late binding or a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object LoadScript([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPath);
        
        /// <summary>
        /// This is the start of the 162 to 168 getters. They are all IDispatch results declared in
        /// DispId order, following LoadScript's slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        object Config {
            [System.Runtime.InteropServices.DispIdAttribute(162)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        object Security {
            [System.Runtime.InteropServices.DispIdAttribute(163)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        object StartSettings {
            [System.Runtime.InteropServices.DispIdAttribute(164)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        object Favorites {
            [System.Runtime.InteropServices.DispIdAttribute(165)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        object Clipboard {
            [System.Runtime.InteropServices.DispIdAttribute(166)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(167)]
        object CDRecording {
            [System.Runtime.InteropServices.DispIdAttribute(167)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(168)]
        object XML {
            [System.Runtime.InteropServices.DispIdAttribute(168)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The value is a plain 32-bit int with no marshaling attribute. The meaning of each value
        /// is defined on the native side and is not given here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        int ShutdownMode {
            [System.Runtime.InteropServices.DispIdAttribute(169)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The first six parameters repeat DeleteTempInternetFiles in the same order and with the
        /// same marshaling, followed by bCertificates. Its default of false is compiled into each
        /// calling site, not read from the native side. If a caller omits pCallback, bCertificates
        /// must be named, for example DeleteTempInternetFilesAndCertificates(false, true, true,
        /// false, false, bCertificates: true).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeleteTempInternetFilesAndCertificates(
                        [System.Runtime.InteropServices.InAttribute()] bool bShowDialog, 
                        [System.Runtime.InteropServices.InAttribute()] bool bCache, 
                        [System.Runtime.InteropServices.InAttribute()] bool bCookies, 
                        [System.Runtime.InteropServices.InAttribute()] bool bEndSession, 
                        [System.Runtime.InteropServices.InAttribute()] bool bHistory, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.IDispatchConstantAttribute()] object pCallback, 
                        [System.Runtime.InteropServices.InAttribute()] bool bCertificates = false);
        
        /// <summary>
        /// Both arguments are BSTR inputs. The void result means the only feedback is a
        /// COMException when the native call fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(171)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterUIResource(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_Name, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_PathTemplate);
        
        /// <summary>
        /// The name argument has the same BSTR form as the first argument of RegisterUIResource.
        /// The default of 0 for al_FallbackLanguage is inserted by the C# compiler at each call
        /// that omits it. Changing the default here changes only callers compiled afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUIResource(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_Name, 
                        [System.Runtime.InteropServices.InAttribute()] int al_FallbackLanguage = 0);
    }
    
    /// <summary>
    /// This interface derives from IUnknown only, so it has no IDispatch slots and no DispIds.
    /// Script and late-bound callers cannot reach it. Its single method takes the first slot after
    /// QueryInterface, AddRef and Release (slot 3, counting from 0).
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("AE7CFA4B-985A-4F76-8CC6-2011649FC8A9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGarmeVanFactory {
        
        /// <summary>
        /// The Guid is passed by reference, that is, as a pointer, so the caller needs a local
        /// variable, for example var iid = typeof(IGarmeVan5).GUID; then CreateGarmeVan(ref iid,
        /// out p). The result is a raw IntPtr with no wrapper. By COM convention the caller owns
        /// one reference on it, wraps it with Marshal.GetObjectForIUnknown and then calls
        /// Marshal.Release on the raw pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateGarmeVan(
                        [System.Runtime.InteropServices.InAttribute()] ref System.Guid ar_IID, 
                        [System.Runtime.InteropServices.OutAttribute()] out System.IntPtr ak_NewObject__);
    }
    
    /// <summary>
    /// Dual and dispatchable, like IGarmeVan5. The four methods below form the base vtable that
    /// IGarmeVanUI2 and IGarmeVanUI3 repeat.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9769C839-3A18-4ECF-954A-4A8124BD9E4F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IGarmeVanUI {
        
        /// <summary>
        /// This is the first method of a dual interface, so it takes slot 7 after the three
        /// IUnknown and four IDispatch methods. The next three members take slots 8, 9 and 10.
        /// IGarmeVanUI2 and IGarmeVanUI3 assume exactly this layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateHTMLDialog();
        
        /// <summary>
        /// The native VARIANT_BOOL result is converted to a managed bool. A failing HRESULT throws
        /// rather than returning false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDialogRunning([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_DialogType);
        
        /// <summary>
        /// This takes the same BSTR dialog-type argument as IsDialogRunning, so one string can be
        /// used first to test for open dialogs and then to close them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseHtmlDialogs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_DialogType);
        
        /// <summary>
        /// Takes no type filter, unlike CloseHtmlDialogs. This is the last base slot (10), and the
        /// derived interfaces place their first new member immediately after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseAllDialogs();
    }
    
    /// <summary>
    /// A ComImport interface does not inherit its base's vtable slots in .NET. The four
    /// IGarmeVanUI methods are therefore declared again here first, in the same order and with the
    /// same DispIds. Dropping them would shift CreateToolTip and the later members onto the wrong
    /// slots.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("81D99B43-C371-4FCD-8370-3910E6B0ED2E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IGarmeVanUI2 : IGarmeVanUI {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateHTMLDialog();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDialogRunning([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_DialogType);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseHtmlDialogs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_DialogType);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseAllDialogs();
        
        /// <summary>
        /// This is the first member new to this interface. With the four repeated methods in slots
        /// 7 to 10, CreateToolTip lands in slot 11, and CreateMenu, CreatePopupMenu and
        /// CreateRegion follow in slots 12 to 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateToolTip();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateMenu();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreatePopupMenu();
        
        /// <summary>
        /// CreateRegion ends this interface at slot 14. IGarmeVanUI3 repeats all eight methods up
        /// to here before adding its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateRegion();
    }
    
    /// <summary>
    /// As in IGarmeVanUI2, all eight inherited methods are repeated in the same order before the
    /// new ones. A member added to a base interface must also be added here at the same position.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D2AA495F-EB28-40C2-870D-F958D93CB988")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IGarmeVanUI3 : IGarmeVanUI2 {
        
        /// <summary>
        /// These four repeated base methods keep slots 7 to 10 in this interface as well. Their
        /// DispIds 1 to 4 must match the values used in IGarmeVanUI.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateHTMLDialog();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDialogRunning([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_DialogType);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseHtmlDialogs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_DialogType);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseAllDialogs();
        
        /// <summary>
        /// The four IGarmeVanUI2 members repeated from here keep slots 11 to 14 and DispIds 5 to 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateToolTip();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateMenu();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreatePopupMenu();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateRegion();
        
        /// <summary>
        /// This is the first member new to IGarmeVanUI3, placed in slot 15 after the eight repeated
        /// methods. CreateStringTable and CreateDateTimeFormatter take slots 16 and 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateBrowserWindow();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateStringTable();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object CreateDateTimeFormatter();
        
        /// <summary>
        /// The methods end at DispId 11 and the properties restart at 50. A late binder relies only
        /// on these values being the native ones. In the vtable the getter simply follows
        /// CreateDateTimeFormatter, taking slot 18.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        object Workarea {
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This read-only getter takes slot 19 and, like the others, returns an IDispatch object
        /// through a runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        object CommonDialogs {
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This getter takes slot 20, the last one, so a new member can be appended after it
        /// without moving any existing slot. Inserting a member earlier would shift PopupManager
        /// and every member after the insertion point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        object PopupManager {
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
