/*
 * Declares COM interfaces through which .NET code calls objects outside the runtime: an extended
 * on-screen keyboard, a plugin collection, a popup manager, print dialog settings and a print job.
 * ComImport tells the runtime that the implementation lives in the COM object, so casting a COM
 * reference to one of these types routes each call through a runtime-built wrapper. Every
 * interface here is dual, so a call can use the vtable slot given by declaration order or go
 * through IDispatch by the listed DispId number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace GarmeVanRuntimeLib
{
	/// <summary>
	/// Extends the base keyboard interface, so its two members take the vtable slots after the
	/// inherited ones; reordering them, or changing the base declaration, makes early-bound calls
	/// land on the wrong slot.
	/// </summary>
	[Guid("6CA27EC7-C896-468E-8F83-4424D6E91F35")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IOnScreenKeyboard2 : IOnScreenKeyboard
	{
		/// <summary>
		/// The bool result is marshaled as a VARIANT_BOOL, the default for bool in COM interface
		/// methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		bool GetOutOfBoundsCorrection();

		/// <summary>
		/// Both coordinates are 32-bit ints passed by value in one direction only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		void MoveTo([In] int Left, [In] int Top);
	}

	/// <summary>
	/// FNonExtensible marks the dispatch surface as fixed, so late-bound callers cannot add members
	/// at run time.
	/// </summary>
	[Guid("EE0D3C34-00E9-4C5C-BA85-67EE8806C7EC")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IPluginCollection : IEnumerable
	{
		/// <summary>
		/// DISPID_NEWENUM plus the custom marshaler turns the COM object's IEnumVARIANT into a .NET
		/// IEnumerator, which lets foreach walk the collection; new hides IEnumerable.GetEnumerator
		/// so this declaration is the one bound to the COM slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)] /* -4 = DISPID_NEWENUM */ new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes the indexer the default member, so late-bound callers can index the
		/// object directly. The key crosses as a VARIANT that can hold any automation type, and the
		/// item returns as a raw IUnknown that the caller must cast to the interface it needs.
		/// </summary>
		[DispId(0)]
		object this[[In, MarshalAs(UnmanagedType.Struct)] object av_Ref]
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			get;
		}
	}

	[Guid("A3B1BF08-F73B-4FC4-B78E-777EFEEF2E5B")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IPopupManager
	{
		/// <summary>
		/// Getter and setter share DispId 1; IDispatch tells them apart by the property-get or
		/// property-put invoke flag rather than by number.
		/// </summary>
		[DispId(1)]
		bool BlockingEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			[param: In]
			set;
		}

		/// <summary>
		/// Both arguments cross as BSTRs. DispId 50 leaves a gap after 1, which is harmless because
		/// late-bound callers depend on the numbers themselves, not on their spacing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
		void ExcludePages([In, MarshalAs(UnmanagedType.BStr)] string abs_UrlContext, [In, MarshalAs(UnmanagedType.BStr)] string abs_URL);
	}

	/// <summary>
	/// Properties declared with only a getter (RootDocumentHasFrameset, AreRatingsEnabled,
	/// BodyActiveTarget, MinPage, MaxPage) are read-only from .NET; the rest can be read and
	/// written.
	/// </summary>
	[Guid("639893E6-6B7C-43B6-BBFE-08F84A77D04E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IPrintDialogOptions
	{
		[DispId(1)]
		int Orientation
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			[param: In]
			set;
		}

		[DispId(2)]
		int FromPage
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
			[param: In]
			set;
		}

		[DispId(3)]
		int ToPage
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			[param: In]
			set;
		}

		[DispId(4)]
		int Copies
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			[param: In]
			set;
		}

		[DispId(5)]
		bool RootDocumentHasFrameset
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			get;
		}

		[DispId(6)]
		bool AreRatingsEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			get;
		}

		[DispId(7)]
		bool ActiveFrame
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
			[param: In]
			set;
		}

		[DispId(8)]
		bool Linked
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
			[param: In]
			set;
		}

		[DispId(9)]
		bool Selection
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			[param: In]
			set;
		}

		[DispId(10)]
		bool AsShown
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
			[param: In]
			set;
		}

		[DispId(11)]
		bool ShortcutTable
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
			[param: In]
			set;
		}

		[DispId(12)]
		int FontScaling
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
			[param: In]
			set;
		}

		/// <summary>
		/// Returned as IDispatch, so callers reach the target object late-bound, through dynamic or
		/// reflection, unless they cast it to a known interface.
		/// </summary>
		[DispId(13)]
		object BodyActiveTarget
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(14)]
		string PrinterName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter passes the name in as a BSTR, and the runtime allocates and frees that
			// buffer during marshaling.
			[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Declared unsigned, so a high bit reads back as a large positive value rather than a
		/// negative one: 0x80000000 reads as 2147483648, not -2147483648.
		/// </summary>
		[DispId(15)]
		uint Flags
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
			[param: In]
			set;
		}

		[DispId(16)]
		int MinPage
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
			get;
		}

		[DispId(17)]
		int MaxPage
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
			get;
		}
	}

	/// <summary>
	/// Exposes one job as read-only properties plus two actions. The DispIds skip 22 to 29 and 36
	/// to 49; because the interface is dual, moving a member changes its vtable slot even though
	/// its DispId stays the same.
	/// </summary>
	[Guid("5B0BBB85-E3DA-4AAA-9BF7-39E87F237C2F")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IPrintJob
	{
		[DispId(1)]
		int JobId
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			get;
		}

		[DispId(2)]
		string PrinterName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(3)]
		string MachineName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(4)]
		string Username
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(5)]
		string Document
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(6)]
		string NotifyName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(7)]
		string Datatype
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(8)]
		string PrintProcessor
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(9)]
		string Parameters
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(10)]
		string DriverName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(11)]
		string StatusName
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(12)]
		int Status
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
			get;
		}

		[DispId(13)]
		int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
			get;
		}

		[DispId(14)]
		int Position
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
			get;
		}

		[DispId(15)]
		int StartTime
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
			get;
		}

		[DispId(16)]
		int UntilTime
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
			get;
		}

		[DispId(17)]
		int TotalPages
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
			get;
		}

		[DispId(18)]
		int Size
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
			get;
		}

		/// <summary>
		/// By default DateTime is marshaled as an automation DATE, a double holding days and
		/// fractions of a day, which the runtime converts to DateTime on return.
		/// </summary>
		[DispId(19)]
		DateTime Submitted
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
			get;
		}

		[DispId(20)]
		int Time
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
			get;
		}

		[DispId(21)]
		int PagesPrinted
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
			get;
		}

		[DispId(30)]
		string Info
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(31)]
		int CopyCount
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
			get;
		}

		[DispId(32)]
		int PageCountSum
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
			get;
		}

		/// <summary>
		/// The printer comes back as IDispatch and is reachable only late-bound unless it is cast
		/// to a known interface.
		/// </summary>
		[DispId(33)]
		object Printer
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(34)]
		bool IsWaiting
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
			get;
		}

		[DispId(35)]
		bool IsSpooled
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
			get;
		}

		/// <summary>
		/// Print and Delete report their outcome as a bool; a failing HRESULT from the COM side
		/// still surfaces as an exception, because these methods do not preserve the signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
		bool Print();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
		bool Delete();
	}
}
