/*
 * Declares a dual COM interface over card data: number, expiry month and year, card type, holder
 * names and a checksum check. Each member is a runtime-supplied stub that calls the COM object
 * directly, so the interface has no managed code and the declaration order fixes the vtable
 * layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    /// <summary>
    /// Redeclares ValidateChecksum under the same DispId 7 as the base interface, so late-bound
    /// callers reach the same member through either interface; the base's members before it are
    /// redeclared too, so that it keeps its vtable slot.
    /// </summary>
    [Guid("30D86C2A-A596-47EE-B267-09280A76906A")]
    [ComImport]
    [TypeLibType(4160)]
    public interface ICreditCardInfo5 : ICreditCardInfo4 {
        [DispId(1)]
        new string Number {
            // The BSTR returned by the object is turned into a managed string by the marshaller.
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            // Marked In only, so the string goes to the object and nothing is copied back.
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(2)]
        new short Month {
            // Month and Year are 16-bit values, and nothing here limits their range, so any check
            // is done by the COM object.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(3)]
        new short Year {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(4)]
        new int CardType {
            // A plain int whose allowed codes this declaration does not define.
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(5)]
        new string FirstName {
            // FirstName and LastName marshal like Number, as BSTR in both directions.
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
        new string LastName {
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
        /// Takes no arguments, so it can only check values already set through the properties. A
        /// failing HRESULT becomes an exception rather than a false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        bool ValidateChecksum();
    }
}
