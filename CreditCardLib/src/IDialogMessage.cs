/*
 * Exposes a read-only message record from a COM object: an integer identifier, a title string and
 * a text string. It also offers a Reload call that takes and returns nothing. With no setters,
 * managed code cannot assign these values through this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    [Guid("9EE30D1C-A9D8-45DA-84CA-2AE49512BFC6")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IDialogMessage {
        [DispId(1)]
        int MessageID {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        string Title {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(3)]
        string Text {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void Reload();
    }
}
