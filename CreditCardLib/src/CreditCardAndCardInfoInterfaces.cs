/*
 * Declares managed views of COM dual interfaces for a card-processing component and for the
 * card-data objects it works with, so .NET code can call them through runtime-generated wrappers.
 * The ICreditCard interfaces pass card data as plain IDispatch objects typed object. The
 * ICreditCardInfo interfaces give typed access to card fields. Money crosses as COM CURRENCY and
 * text as BSTR. Each later version of an interface repeats its base's members with new and the
 * same DispIds before adding its own, because the runtime builds a COM interface's vtable only
 * from members declared on that interface, in declaration order. No logic runs here: every call
 * goes to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	/// <summary>
	/// TypeLibType 4160 combines FDispatchable and FDual, so members are reachable both through the
	/// vtable and by DispId through IDispatch. Every member is marked new and nothing is added, so
	/// the declaration order below alone fixes the vtable slots and must not be reordered.
	/// </summary>
	[Guid("B21932C0-2FE9-4202-8381-AC6A85A5A3F3")]
	[ComImport]
	[TypeLibType(4160)]
	public interface ICreditCard3 : ICreditCard2
	{
		/// <summary>
		/// The IDispatch result arrives as object, so callers must cast it or use late binding to
		/// reach its members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(50)]
		new object CreateCardInfo();

		/// <summary>
		/// Amount is marshaled as CURRENCY, a 64-bit integer scaled by 10,000: 12.34 travels as
		/// 123400, and digits past the fourth decimal place cannot be carried. Without PreserveSig
		/// the int is the [out, retval] value, and a failing HRESULT surfaces as a COMException
		/// instead of a return code; the same holds for every int-returning method here.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int DebitCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal Amount);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int ValidateCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		/// <summary>
		/// Both EmailAddr and the result cross as BSTR, and a null string marshals as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(53)]
		new string CreateReceiptText([In][MarshalAs(UnmanagedType.IDispatch)] object pTransactionData, [In][MarshalAs(UnmanagedType.BStr)] string EmailAddr);

		/// <summary>
		/// FillUpCardBegin and FillUpCardEnd are separate calls with DispIds 61 and 62; nothing in
		/// these declarations enforces that they are paired or called in order.
		/// </summary>
		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int FillUpCardBegin([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount);

		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int FillUpCardEnd([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int GetCardBalance([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		/// <summary>
		/// hResult is marshaled as UnmanagedType.Error, an HRESULT passed as a plain value and not
		/// thrown, so a failing code reaches the callee intact alongside ErrorTxt and cyAmount.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(65)]
		new void NotifyOnTransactionComplete([In] int lTransID, [In][MarshalAs(UnmanagedType.IDispatch)] object pCreditCardInfo, [In][MarshalAs(UnmanagedType.BStr)] string ErrorTxt, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In][MarshalAs(UnmanagedType.Error)] int hResult);

		/// <summary>
		/// lCur and lMax are plain 32-bit integers with no range check on this side.
		/// </summary>
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void NotifyOnProgressChange([In] int lTransID, [In] int lCur, [In] int lMax, [In][MarshalAs(UnmanagedType.BStr)] string sStatusTxt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(67)]
		new void NotifyOnOutpayment([In][MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
	}

	/// <summary>
	/// Repeats the ten members of ICreditCard3 in the same order with the same DispIds, then
	/// appends two methods at the end; new members must also go last, since moving any would shift
	/// the vtable slots the COM object expects.
	/// </summary>
	[ComImport]
	[Guid("80C447C5-56AE-42D4-8181-5D4157F81A37")]
	[TypeLibType(4160)]
	public interface ICreditCard4 : ICreditCard3
	{
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object CreateCardInfo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		new int DebitCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal Amount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		new int ValidateCard([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string CreateReceiptText([In][MarshalAs(UnmanagedType.IDispatch)] object pTransactionData, [In][MarshalAs(UnmanagedType.BStr)] string EmailAddr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		new int FillUpCardBegin([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount);

		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int FillUpCardEnd([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int GetCardBalance([In][MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);

		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void NotifyOnTransactionComplete([In] int lTransID, [In][MarshalAs(UnmanagedType.IDispatch)] object pCreditCardInfo, [In][MarshalAs(UnmanagedType.BStr)] string ErrorTxt, [In][MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In][MarshalAs(UnmanagedType.Error)] int hResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(66)]
		new void NotifyOnProgressChange([In] int lTransID, [In] int lCur, [In] int lMax, [In][MarshalAs(UnmanagedType.BStr)] string sStatusTxt);

		[DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void NotifyOnOutpayment([In][MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

		/// <summary>
		/// Takes a service identifier; the bool result marshals as a 16-bit VARIANT_BOOL by default
		/// on a COM interface.
		/// </summary>
		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GatewayServiceEnabled([In] int lServiceID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(69)]
		bool GatewayServiceActivated([In] int lServiceID);
	}

	/// <summary>
	/// TypeLibType 4288 adds FNonExtensible to FDispatchable and FDual, so the IDispatch side
	/// exposes only the members described here. Only getters are declared, and deriving from
	/// IEnumerable lets C# foreach walk the collection.
	/// </summary>
	[Guid("552D8486-E9BD-4B29-94A2-0DDEB9829863")]
	[TypeLibType(4288)]
	[ComImport]
	public interface ICreditCardCollection : System.Collections.IEnumerable
	{
		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the returned IEnumVARIANT in a
		/// managed IEnumerator, which is what foreach calls.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes this the default member, so late-bound callers can write collection(i);
		/// the index base and the outcome for an out-of-range Index are up to the COM object, and
		/// items come back as VARIANT converted to object.
		/// </summary>
		[DispId(0)]
		object this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
		}
	}


	/// <summary>
	/// Each property's getter and setter share one DispId, which COM tells apart as propget and
	/// propput.
	/// </summary>
	[Guid("9DF1F5F3-84E7-4F00-B4B3-1B83549DA6EA")]
	[TypeLibType(4160)]
	[ComImport]
	public interface ICreditCardInfo
	{
		[DispId(1)]
		string Number
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Month and Year are 16-bit shorts with no range checks in these declarations, so a value
		/// such as 13 passes through to the object unchanged.
		/// </summary>
		[DispId(2)]
		short Month
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(3)]
		short Year
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		/// <summary>
		/// CardType is a raw int whose codes are not defined here.
		/// </summary>
		[DispId(4)]
		int CardType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}

		[DispId(5)]
		string FirstName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			get;
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(6)]
		string LastName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Takes no arguments, so it can only work on state already set through the properties
		/// above; the result marshals as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		bool ValidateChecksum();
	}


	/// <summary>
	/// Redeclares DispIds 1 to 7 in the base's order so the vtable lines up, then adds
	/// MagneticStripeCard as DispId 8.
	/// </summary>
	[Guid("F53024E6-B21A-445D-A21B-2132C1B68329")]
	[ComImport]
	[TypeLibType(4160)]
	public interface ICreditCardInfo2 : ICreditCardInfo
	{
		[DispId(1)]
		new string Number
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(2)]
		new short Month
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(3)]
		new short Year
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		[DispId(4)]
		new int CardType
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}

		[DispId(5)]
		new string FirstName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			get;
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(6)]
		new string LastName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		new bool ValidateChecksum();

		/// <summary>
		/// Typed object but marshaled as UnmanagedType.Struct, that is, a VARIANT, so any
		/// VARIANT-compatible value can be stored and read back.
		/// </summary>
		[DispId(8)]
		object MagneticStripeCard
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(8)]
			get;
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}


	/// <summary>
	/// Repeats DispIds 1 to 8 from ICreditCardInfo2 in the same order, then appends an email string
	/// and two money fields as DispIds 9 to 11.
	/// </summary>
	[TypeLibType(4160)]
	[ComImport]
	[Guid("B4EBD3BD-EAA5-4F68-B113-282515118924")]
	public interface ICreditCardInfo3 : ICreditCardInfo2
	{
		[DispId(1)]
		new string Number
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(2)]
		new short Month
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(3)]
		new short Year
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		[DispId(4)]
		new int CardType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(5)]
		new string FirstName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(6)]
		new string LastName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		new bool ValidateChecksum();

		[DispId(8)]
		new object MagneticStripeCard
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(9)]
		string CustomerEmail
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Balance and LastFillUp are marshaled as CURRENCY, so setting 10.12345 keeps only four
		/// decimal places, and values beyond roughly ±922 trillion cannot be converted.
		/// </summary>
		[DispId(10)]
		decimal Balance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		[DispId(11)]
		decimal LastFillUp
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Currency)]
			[DispId(11)]
			get;
			[DispId(11)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}
	}
}
