#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// TypeLibType 4160 is FDispatchable plus FDual in TypeLibTypeFlags. With no
    /// InterfaceTypeAttribute the interface defaults to dual, so callers can reach it through the
    /// vtable or through IDispatch.
    /// </summary>
    [ComImport()]
    [GuidAttribute("A049E008-D9D4-46EB-B901-79D0A6D6EC53")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IWindowInfo
    {
        
        /// <summary>
        /// Methods in most of these interfaces take DispIds from 50 upward, keeping them apart from
        /// property ids that start at 1. The DispId matters only to late-bound callers.
        /// </summary>
        [DispIdAttribute(50)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RefreshData();
    }
    
    /// <summary>
    /// Three read-only properties are followed by one method, and the vtable slots follow that
    /// declaration order.
    /// </summary>
    [ComImport()]
    [GuidAttribute("7BD8FB71-DA01-406C-A614-2446B1A47170")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IStartpageConfig
    {
        
        /// <summary>
        /// In COM interop a bool defaults to VARIANT_BOOL, so the native getter reports true as -1
        /// and the marshaler turns it back into true.
        /// </summary>
        [DispIdAttribute(1)]
        bool TemplateEnabled
        {
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(2)]
        string TemplateName
        {
            // The native BSTR result is copied into a managed string and then freed; a null BSTR
            // arrives as null.
            [DispId(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(3)]
        object TemplateConfig
        {
            // Because the value is marshaled as IDispatch and typed object, callers either use
            // late binding or cast it to a COM interface the returned object supports.
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Both flags go in by value as VARIANT_BOOL, and the returned BSTR becomes a managed
        /// string.
        /// </summary>
        [DispIdAttribute(50)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStartpage([In()] bool avb_MainWindow, [In()] bool avb_AllowSessionPage);
    }
    
    /// <summary>
    /// InterfaceIsIUnknown gives this interface no IDispatch part, so it has no DispIds and is
    /// called purely by vtable slot after the three IUnknown methods. TypeLibType 256 is
    /// FOleAutomation.
    /// </summary>
    [ComImport()]
    [GuidAttribute("EA98B66E-830C-4DA7-9C6A-768909187912")]
    [TypeLibTypeAttribute(((short)(256)))]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITypeLibRegistration
    {
        
        /// <summary>
        /// The Guid is passed by value as a 16-byte structure, and the major and minor numbers are
        /// passed as 16-bit integers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RegisterTypeLib([In()] Guid ar_TypeLibID, [In()] short aw_Major, [In()] short aw_Minor);
    }
    
    /// <summary>
    /// TypeLibType 4288 adds FNonExtensible to the dispatchable dual flags. Deriving from
    /// IEnumerable lets a foreach loop run over the native collection.
    /// </summary>
    [ComImport()]
    [GuidAttribute("E991CF42-2801-4642-96B0-5E83BEF67008")]
    [TypeLibTypeAttribute(((short)(4288)))]
    public interface IWindowCollection : System.Collections.IEnumerable
    {
        
        [DispIdAttribute(1)]
        int Count
        {
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT in a
        /// managed IEnumerator, and new replaces IEnumerable.GetEnumerator with this COM-mapped
        /// slot.
        /// </summary>
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes this indexer the default member for late-bound
        /// callers. The declaration does not fix whether indexing starts at 0 or 1.
        /// </summary>
        [DispIdAttribute(0)]
        object this[[In()] int Index]
        {
            // The item arrives as a bare IUnknown typed object, so callers cast it to the
            // interface they need. That cast queries the object and throws InvalidCastException if
            // the interface is not supported.
            [DispId(0)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
    }
    
    /// <summary>
    /// The runtime lays out only the members declared here, starting right after the IDispatch
    /// slots, so their order must match the native interface.
    /// </summary>
    [ComImport()]
    [GuidAttribute("030BB1CA-F2A4-4593-80F4-5025190C5F01")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IStartSettings3 : IStartSettings2
    {
        
        [DispIdAttribute(1)]
        bool ForceStartSettings
        {
            // The getter is declared before the setter to mirror propget before propput; swapping
            // them would swap the two vtable slots.
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The value is passed into the native setter only and is not copied back.
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(2)]
        bool AutoLogon
        {
            [DispId(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(3)]
        string AutoLogonUser
        {
            // The getter returns a native BSTR that is converted into a managed string.
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The managed string is marshaled to a BSTR for the duration of the call.
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(4)]
        string AutoLogonPassword
        {
            // This is marshaled the same way as AutoLogonUser: a BSTR out from the getter and a
            // BSTR in to the setter.
            [DispId(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The value crosses as a plain 32-bit integer, and the declaration does not limit its
        /// range.
        /// </summary>
        [DispIdAttribute(5)]
        int RunMode
        {
            [DispId(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(6)]
        bool KeyBlockingOnStartup
        {
            // This is a read-write VARIANT_BOOL property, like ForceStartSettings and AutoLogon.
            [DispId(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(7)]
        bool ResetStartSettings
        {
            [DispId(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The vtable position comes from declaration order, not from the DispId, so this method
        /// sits between the ResetStartSettings and ConfigPath slots. Calls that omit the argument
        /// have the default 3 written in at the call site.
        /// </summary>
        [DispIdAttribute(50)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StartExplorer([In()] int ai_Level = 3);
        
        [DispIdAttribute(8)]
        string ConfigPath
        {
            // DispId 8 follows the method in declaration order, and this order is what fixes its
            // slot.
            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(9)]
        string AutoLogonDomain
        {
            // Strings cross as BSTRs in both directions.
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(10)]
        bool ShowCustomSettings
        {
            [DispId(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(11)]
        bool IsMultipleInstanceAllowed
        {
            // With only a getter, this property occupies one slot, where the read-write properties
            // occupy two.
            [DispId(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(12)]
        bool AutoStartForUserOnly
        {
            // This setter's slot comes directly after the read-only getter above it.
            [DispId(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispId(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The four parameterless methods from here on take DispIds 51 to 54 and occupy consecutive
        /// slots in this order.
        /// </summary>
        [DispIdAttribute(51)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadData();
        
        /// <summary>
        /// DispId 52 puts this call second in the run of four parameterless methods.
        /// </summary>
        [DispIdAttribute(52)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ValidateData();
        
        /// <summary>
        /// This takes DispId 53 and sits between ValidateData and ResetData.
        /// </summary>
        [DispIdAttribute(53)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveData();
        
        /// <summary>
        /// This is the last member, so its slot ends the interface's vtable.
        /// </summary>
        [DispIdAttribute(54)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ResetData();
    }
    
    /// <summary>
    /// Unlike the other dual interfaces here, this one numbers its methods from 1 instead of 50.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D9BAF341-2E68-4EFA-A3AE-03EA9D07DA68")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IStringTable
    {
        
        /// <summary>
        /// The file name is passed in as a BSTR, and nothing comes back.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFile([In()] [MarshalAs(UnmanagedType.BStr)] string abs_Filename_);
        
        /// <summary>
        /// The integer id goes in by value, and the BSTR result is converted into a managed string.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LoadString([In()] int al_StringID);
        
        /// <summary>
        /// The language id crosses as a plain 32-bit integer.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SelectLanguage([In()] int al_LangID);
    }
    
    /// <summary>
    /// This base of the URL chain has nine read-only string properties with DispIds 1 to 9. Each
    /// derived interface repeats them with new.
    /// </summary>
    [ComImport()]
    [GuidAttribute("95F81895-74DD-407C-ACAB-BE76D2CA66C0")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IURLs
    {
        
        /// <summary>
        /// Each getter in this interface returns a BSTR that is converted into a managed string.
        /// </summary>
        [DispIdAttribute(1)]
        string BusyAnim
        {
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(2)]
        string StartPage
        {
            [DispId(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(3)]
        string SessionStartPage
        {
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(4)]
        string Applications
        {
            [DispId(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(5)]
        string Email
        {
            [DispId(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(6)]
        string Search
        {
            [DispId(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(7)]
        string MediaMail
        {
            [DispId(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(8)]
        string Logout
        {
            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// NavError is the last slot of the base interface, and the later interfaces place
        /// Favorites right after it.
        /// </summary>
        [DispIdAttribute(9)]
        string NavError
        {
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// C# does not care that IURLs3 is written before IURLs2 in the file. The eleven IURLs2 members
    /// are repeated first, in IURLs2's order, and EmailForm and EmailWebLinks are then added.
    /// </summary>
    [ComImport()]
    [GuidAttribute("AA6BA0BE-DD78-4D83-A1FF-28037201AA28")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IURLs3 : IURLs2
    {
        
        /// <summary>
        /// The new modifier hides the inherited member, so calls through an IURLs3 reference use
        /// this interface's own slot. The same DispId keeps late-bound calls the same.
        /// </summary>
        [DispIdAttribute(1)]
        new string BusyAnim
        {
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(2)]
        new string StartPage
        {
            [DispId(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(3)]
        new string SessionStartPage
        {
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(4)]
        new string Applications
        {
            [DispId(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(5)]
        new string Email
        {
            [DispId(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(6)]
        new string Search
        {
            [DispId(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(7)]
        new string MediaMail
        {
            [DispId(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(8)]
        new string Logout
        {
            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(9)]
        new string NavError
        {
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Favorites is first declared by IURLs2, which is why it needs new here as well.
        /// </summary>
        [DispIdAttribute(10)]
        new string Favorites
        {
            [DispId(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The method is redeclared after Favorites to keep IURLs2's slot order, even though its
        /// DispId 50 is out of numeric sequence.
        /// </summary>
        [DispIdAttribute(50)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetURLByName([In()] [MarshalAs(UnmanagedType.BStr)] string as_URLName);
        
        /// <summary>
        /// EmailForm is the first member that IURLs3 adds, and it continues the DispId sequence at
        /// 11.
        /// </summary>
        [DispIdAttribute(11)]
        string EmailForm
        {
            [DispId(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// EmailWebLinks is the last slot of IURLs3, and IURLs4 repeats it before adding its own
        /// method.
        /// </summary>
        [DispIdAttribute(12)]
        string EmailWebLinks
        {
            [DispId(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// This interface repeats the nine IURLs members in their original order and then adds two new
    /// members.
    /// </summary>
    [ComImport()]
    [GuidAttribute("476AFA68-71F3-4B1A-9C2B-F7D0EFEB5360")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IURLs2 : IURLs
    {
        /// <summary>
        /// The new modifier places this getter in IURLs2's own vtable, since the slots inherited
        /// from IURLs are not part of it.
        /// </summary>
        [DispIdAttribute(1)]
        new string BusyAnim
        {
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(2)]
        new string StartPage
        {
            [DispId(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(3)]
        new string SessionStartPage
        {
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(4)]
        new string Applications
        {
            [DispId(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(5)]
        new string Email
        {
            [DispId(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(6)]
        new string Search
        {
            [DispId(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(7)]
        new string MediaMail
        {
            [DispId(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(8)]
        new string Logout
        {
            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(9)]
        new string NavError
        {
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Favorites is first declared here and is the first property that IURLs2 adds beyond
        /// IURLs, so it has no new modifier.
        /// </summary>
        [DispIdAttribute(10)]
        string Favorites
        {
            [DispId(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A URL name is passed in as a BSTR and the matching URL comes back as a BSTR. The
        /// declaration does not say how unknown names are handled.
        /// </summary>
        [DispIdAttribute(50)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetURLByName([In()] [MarshalAs(UnmanagedType.BStr)] string as_URLName);
    }
    
    /// <summary>
    /// IURLs4 redeclares all of IURLs3 in its order ahead of its new member.
    /// </summary>
    [ComImport()]
    [GuidAttribute("EB5EC7BA-7ADA-4442-9D39-F1D46A455320")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IURLs4 : IURLs3
    {
        
        /// <summary>
        /// This repeats IURLs3's BusyAnim so that IURLs4's own vtable starts with the same slot
        /// sequence.
        /// </summary>
        [DispIdAttribute(1)]
        new string BusyAnim
        {
            [DispId(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(2)]
        new string StartPage
        {
            [DispId(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(3)]
        new string SessionStartPage
        {
            [DispId(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(4)]
        new string Applications
        {
            [DispId(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(5)]
        new string Email
        {
            [DispId(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(6)]
        new string Search
        {
            [DispId(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(7)]
        new string MediaMail
        {
            [DispId(7)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(8)]
        new string Logout
        {
            [DispId(8)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(9)]
        new string NavError
        {
            [DispId(9)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Favorites comes after the nine base properties here, just as it does in IURLs2 and
        /// IURLs3.
        /// </summary>
        [DispIdAttribute(10)]
        new string Favorites
        {
            [DispId(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// GetURLByName keeps its place after Favorites, so the slot order matches IURLs3.
        /// </summary>
        [DispIdAttribute(50)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetURLByName([In()] [MarshalAs(UnmanagedType.BStr)] string as_URLName);

        /// <summary>
        /// EmailForm is now inherited from IURLs3, so it is marked new here.
        /// </summary>
        [DispIdAttribute(11)]
        new string EmailForm
        {
            [DispId(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispIdAttribute(12)]
        new string EmailWebLinks
        {
            [DispId(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The only member that IURLs4 adds takes DispId 51, and its slot follows EmailWebLinks.
        /// The number string goes in as a BSTR and the result comes back as a BSTR.
        /// </summary>
        [DispIdAttribute(51)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPhoneAppCall([In()] [MarshalAs(UnmanagedType.BStr)] string pPhoneNumer);
    }
}
