/*
 * Declares COM interop interfaces for a money store, a device collection, currency formatters and
 * device info adapters; none of them has a body, so every call goes through the runtime callable
 * wrapper to the COM object behind it. The numbered versions extend the earlier ones by inheriting
 * them, declaring the inherited members again in the same order, and then adding new members after
 * them. Marshaling attributes set the wire types: strings become BSTRs, decimals become COM
 * CURRENCY values, and object results come back as IDispatch pointers or VARIANTs. The interfaces
 * keep no state of their own.
 */
namespace SiteCashLib 
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The TypeLibType flags mark this as a dual, dispatchable interface, so callers can bind
	/// through the vtable or through IDispatch. The members of IAccumulatedMoneyStorage are declared
	/// here again in its order, so GetDeviceNames, the one member added, follows the base's slots.
	/// </summary>
	[ComImport, Guid("65233D34-ACC1-45A5-8B63-AEED0B1C7ACB"), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short) 0x1040)]
	public interface IAccumulatedMoneyStorage2 : IAccumulatedMoneyStorage
	{
		/// <summary>
		/// TotalCurrentMoney is a double, while the device adapters report amounts as
		/// CURRENCY-marshaled decimals, so callers that mix the two should expect binary rounding,
		/// for example 0.1 as a double.
		/// </summary>
		[DispId(1)]
		double TotalCurrentMoney
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// A DateTime on a COM interface marshals by default as an OLE DATE, which is a double
		/// counting days, so time-of-day precision is limited to what that format holds.
		/// </summary>
		[DispId(2)]
		DateTime LastResetDate
		{
			[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(3)]
		DateTime LastEMailNotificationDate
		{
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IndexerName only renames the C# indexer's emitted property to DeviceRuntimeCounters; COM
		/// callers still reach it through DispId 4 with the device name passed as a BSTR, and the
		/// IDispatch result arrives as a plain object that has to be cast or used late-bound.
		/// </summary>
		[DispId(4), IndexerName("DeviceRuntimeCounters")]
		object this[[In, MarshalAs(UnmanagedType.BStr)] string abs_DeviceName]
		{
			[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		// Methods:
		[DispId(0x33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ZeroAllMoney();
		/// <summary>
		/// The C# default value on abs_DeviceName is filled in at the call site by the compiler, so
		/// existing callers keep compiling only while that default stays in place.
		/// </summary>
		[DispId(0x34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SendNotificationEMail([In] int al_Reason, [In, MarshalAs(UnmanagedType.BStr)] string abs_DeviceName = "");
		[DispId(0x35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCurrentMoney([In] double ad_Value);
		/// <summary>
		/// GetDeviceNames takes DispId 0x36, the next number after SetCurrentMoney's 0x35, and
		/// returns its collection as an untyped IDispatch object.
		/// </summary>
		[DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDeviceNames();
	}

	/// <summary>
	/// The collection is enumerated through GetEnumerator, which is DispId -4 (DISPID_NEWENUM). The
	/// custom marshaler turns the COM IEnumVARIANT into an IEnumerator, so C# foreach works over
	/// the wrapper.
	/// </summary>
	[ComImport, Guid("4E6BF708-5602-4C39-94E1-7F742C3DCAF7"), TypeLibType((short) 0x10c0)]
	public interface ICashDeviceCollection3 : IEnumerable
	{
		/// <summary>
		/// Count is read-only here, so the interface has no way to add or remove devices.
		/// </summary>
		[DispId(1)]
		int Count
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		// Methods:
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 is DISPID_VALUE, so this indexer is the default member for late-bound callers.
		/// Both the position argument and the result travel as VARIANTs (UnmanagedType.Struct on
		/// object), so the caller chooses the argument's runtime type and has to cast the result.
		/// </summary>
		[DispId(0)]
		object this[[In, MarshalAs(UnmanagedType.Struct)] object av_Pos]
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
	}

	/// <summary>
	/// Two parallel pairs exist: Format2 and ParseString2 move doubles, while Format and
	/// ParseString move decimals as COM CURRENCY, a 64-bit integer scaled by 10,000. For example,
	/// 12.34 crosses the boundary as 123400.
	/// </summary>
	[ComImport, Guid("1E79222D-A544-48B9-A73F-25FA005112D3"), TypeLibType((short) 0x1040), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICurrencyFormatter2
	{
		[DispId(1)]
		string CurrencySymbol
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(2)]
		int SymPlacement
		{
			[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(3)]
		int CurDigits
		{
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		// Methods:
		[DispId(4), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Format2([In] double ad_Value, [In] bool ab_AddCurStr);
		/// <summary>
		/// ParseString2 returns the parsed text as a double rather than a CURRENCY value.
		/// </summary>
		[DispId(5), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		double ParseString2([In, MarshalAs(UnmanagedType.BStr)] string abs_Input);
		// Methods:
		[DispId(6), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Format([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Value, [In] bool ab_AddCurStr);
		/// <summary>
		/// Because the return value is marshaled from CURRENCY, the decimal that comes back has no
		/// more than four fractional digits.
		/// </summary>
		[DispId(7), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal ParseString([In, MarshalAs(UnmanagedType.BStr)] string abs_Input);
	}

	/// <summary>
	/// ICurrencyFormatter3 declares all seven ICurrencyFormatter2 members again, in that
	/// interface's order, so its vtable prefix matches the base. ISOCode is then appended as the
	/// only new member.
	/// </summary>
	[ComImport, Guid("860325B6-6B65-4A0C-A71E-2FDB1FE809B5"), 
	 TypeLibType((short) 0x1040), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICurrencyFormatter3 : ICurrencyFormatter2
	{
		#region Implementation of ICurrencyFormatter2

		[DispId(1)]
		string CurrencySymbol
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(2)]
		int SymPlacement
		{
			[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(3)]
		int CurDigits
		{
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(4), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Format2([In] double ad_Value, [In] bool ab_AddCurStr);
		[DispId(5), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		double ParseString2([In, MarshalAs(UnmanagedType.BStr)] string abs_Input);
		[DispId(6), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Format([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Value, [In] bool ab_AddCurStr);
		[DispId(7), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal ParseString([In, MarshalAs(UnmanagedType.BStr)] string abs_Input);

		#endregion
		/// <summary>
		/// ISOCode takes DispId 8, the next number after the base's DispIds 1 to 7, so late-bound
		/// callers of the base interface see no conflict.
		/// </summary>
		[DispId(8)]
		string ISOCode
		{
			[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	/// <summary>
	/// ICurrencyFormatter4 declares every ICurrencyFormatter3 member again, including ISOCode,
	/// before appending Initialize and SetLCID. Moving any of these declarations would shift the
	/// vtable slots that the COM object expects.
	/// </summary>
	[ComImport, Guid("6AC3D27A-8346-446F-AB01-6ACB77AF6518"), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short) 0x1040)]
	public interface ICurrencyFormatter4 : ICurrencyFormatter3
	{
		#region Implementation of ICurrencyFormatter2

		[DispId(1)]
		string CurrencySymbol
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(2)]
		int SymPlacement
		{
			[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(3)]
		int CurDigits
		{
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(4), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Format2([In] double ad_Value, [In] bool ab_AddCurStr);
		[DispId(5), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		double ParseString2([In, MarshalAs(UnmanagedType.BStr)] string abs_Input);
		[DispId(6), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Format([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Value, [In] bool ab_AddCurStr);
		[DispId(7), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal ParseString([In, MarshalAs(UnmanagedType.BStr)] string abs_Input);

		#endregion
		[DispId(8)]
		string ISOCode
		{
			[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The parameters are ordered symbol, digits, placement, while the matching properties use
		/// DispIds 1, 3 and 2 in that order. Positional callers must therefore pass al_CurDigits
		/// before al_SymPlacement.
		/// </summary>
		[DispId(0x32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.BStr)] string abs_CurrencySymbol, [In] int al_CurDigits, [In] int al_SymPlacement);
		/// <summary>
		/// SetLCID takes its locale identifier as a plain 32-bit integer with no marshaling
		/// attribute.
		/// </summary>
		[DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
		void SetLCID([In] int al_LocaleID);
	}

	/// <summary>
	/// IDevInfoAdapter2 exposes only read-only properties; the ability to act on a device first
	/// appears in IDevInfoAdapter3.
	/// </summary>
	[ComImport, Guid("05C6A79E-DBF0-4034-A1FC-93ED121F51AE"), TypeLibType((short) 0x1040), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDevInfoAdapter2
	{
		[DispId(1)]
		int Type
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(2)]
		string Name
		{
			[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(3)]
		string ShortName
		{
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(4)]
		bool Active
		{
			[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(5)]
		string HtmlDialogSnippet
		{
			[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	/// <summary>
	/// IDevInfoAdapter3 declares the five IDevInfoAdapter2 properties again first, then adds money,
	/// escrow and device-kind properties along with control methods.
	/// </summary>
	[ComImport, Guid("6498CD0E-351D-497D-AB46-99ACA1D66753"), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short) 0x1040)]
	public interface IDevInfoAdapter3 : IDevInfoAdapter2
	{
		#region Implementation of IDevInfoAdapter2

		[DispId(1)]
		int Type
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(2)]
		string Name
		{
			[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(3)]
		string ShortName
		{
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(4)]
		bool Active
		{
			[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(5)]
		string HtmlDialogSnippet
		{
			[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
		/// <summary>
		/// LimboMoney and EscrowBalance are marshaled as CURRENCY, so each arrives as a decimal
		/// with no more than four fractional digits.
		/// </summary>
		[DispId(6)]
		decimal LimboMoney
		{
			[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
		[DispId(7)]
		bool AccessDevice
		{
			[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(8)]
		bool MonetaryDevice
		{
			[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(9)]
		bool EscrowDevice
		{
			[DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		// Methods:
		[DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
		void EnableDevice([In] bool avb_Enabled);
		/// <summary>
		/// DebitTrial sends its amount as CURRENCY; for example, 2.5 crosses as the integer 25000.
		/// </summary>
		[DispId(52), MethodImpl(MethodImplOptions.InternalCall)]
		void DebitTrial([In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
		/// <summary>
		/// The properties with DispIds 10 to 14 are declared after methods 50 and 52. For
		/// early-bound calls, the vtable slot follows this textual order rather than DispId order,
		/// so these declarations must stay in place relative to the methods.
		/// </summary>
		[DispId(10)]
		bool EscrowEnabled
		{
			[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(11)]
		bool SingleReturn
		{
			[DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(12)]
		bool SequentialReturn
		{
			[DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Coins comes back as a bare IDispatch object, and its members are reached only through
		/// late binding or a cast.
		/// </summary>
		[DispId(13)]
		object Coins
		{
			[DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		[DispId(14)]
		decimal EscrowBalance
		{
			[DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
		/// <summary>
		/// Accept and Reject work on a single numbered slot, while AcceptAll and RejectAll take no
		/// argument.
		/// </summary>
		[DispId(0x35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Accept([In] int al_SlotNumber);
		[DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
		void AcceptAll();
		[DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)]
		void Reject([In] int al_SlotNumber);
		[DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
		void RejectAll();
	}

	/// <summary>
	/// The nested regions declare all of IDevInfoAdapter3 again, including its interleaved ordering
	/// of methods and properties, so ECashDevice lands in the slot right after RejectAll.
	/// </summary>
	[ComImport, Guid("9E88D582-EF75-400B-A20F-2BC296C6822E"), TypeLibType((short) 0x1040), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDevInfoAdapter4 : IDevInfoAdapter3
	{
		#region Implementation of IDevInfoAdapter3

		#region Implementation of IDevInfoAdapter2

		[DispId(1)]
		int Type
		{
			[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(2)]
		string Name
		{
			[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(3)]
		string ShortName
		{
			[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(4)]
		bool Active
		{
			[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(5)]
		string HtmlDialogSnippet
		{
			[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
		[DispId(6)]
		decimal LimboMoney
		{
			[DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
		[DispId(7)]
		bool AccessDevice
		{
			[DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(8)]
		bool MonetaryDevice
		{
			[DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(9)]
		bool EscrowDevice
		{
			[DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		// Methods:
		[DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
		void EnableDevice([In] bool avb_Enabled);
		[DispId(52), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		void DebitTrial([In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
		[DispId(10)]
		bool EscrowEnabled
		{
			[DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(11)]
		bool SingleReturn
		{
			[DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(12)]
		bool SequentialReturn
		{
			[DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(13)]
		object Coins
		{
			[DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		[DispId(14)]
		decimal EscrowBalance
		{
			[DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
		}
		[DispId(0x35), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		void Accept([In] int al_SlotNumber);
		[DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
		void AcceptAll();
		[DispId(0x37), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		void Reject([In] int al_SlotNumber);
		[DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
		void RejectAll();
		#endregion
		/// <summary>
		/// ECashDevice uses DispId 15, the next number after EscrowBalance's 14, so the property
		/// DispIds stay contiguous from 1 through 15.
		/// </summary>
		[DispId(15)]
		bool ECashDevice
		{
			[DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

	}
}
