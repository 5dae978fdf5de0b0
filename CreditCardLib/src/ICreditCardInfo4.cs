/*
 * Declares a dual COM interface that managed code uses to read and write a card record held by an
 * unmanaged object. The record covers number, expiry month and year, type, holder names and
 * e-mail, a VARIANT-wrapped stripe object, two CURRENCY amounts and a transaction mode, plus a
 * checksum call. Every accessor is extern and the runtime supplies its body, so each get or set
 * crosses into the COM object. The GUID and the member order must match the type library the
 * object was built against.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    [Guid("3423649E-77EC-457A-A007-53F7E0C73972")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ICreditCardInfo4 : ICreditCardInfo3 {
        [DispId(1)]
        string Number {
            // The string crosses as a BSTR in both directions, and the marshaller converts the
            // returned BSTR into a managed string.
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(2)]
        short Month {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(3)]
        short Year {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(4)]
        int CardType {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(5)]
        string FirstName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(6)]
        string LastName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Takes no arguments, so the check works on whatever state the earlier setters left in the
        /// object. A false result is a normal return, while a failing HRESULT reaches the caller as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        bool ValidateChecksum();

        [DispId(8)]
        object MagneticStripeCard {
            // UnmanagedType.Struct marshals the object as a VARIANT, so the getter may hand back
            // an interface pointer, null or any other variant content, and callers must cast it
            // before use.
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(9)]
        string CustomerEmail {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x0000000A)]
        decimal Balance {
            // Currency maps decimal to the COM CURRENCY type, a 64-bit integer scaled by 10,000.
            // For example, 12.34 travels as 123400, digits past the fourth decimal place are not
            // kept, and magnitudes beyond about 922 trillion cannot be represented.
            [return: MarshalAs(UnmanagedType.Currency)]
            [DispId(0x0000000A)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Currency)]
            [DispId(0x0000000A)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x0000000B)]
        decimal LastFillUp {
            // Marshalled as CURRENCY in the same way as Balance, with the same four-decimal
            // precision and range.
            [return: MarshalAs(UnmanagedType.Currency)]
            [DispId(0x0000000B)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x0000000B)]
            set;
        }

        [DispId(0x0000000C)]
        e_CreditCardTransactionMode TransactionMode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x0000000C)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x0000000C)]
            set;
        }
    }
}
