using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    /// <summary>
    /// Redeclares ValidateChecksum under the same DispId 7 as the base interface, so late-bound
    /// callers reach the same member through either interface.
    /// </summary>
    [Guid("30D86C2A-A596-47EE-B267-09280A76906A")]
    [ComImport]
    [TypeLibType(4160)]
    public interface ICreditCardInfo5 : ICreditCardInfo4 {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        bool ValidateChecksum();
    }
}
