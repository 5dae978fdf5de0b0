/*
 * Declares a dual COM interface that keeps string data per numbered track. Callers pass the same
 * Index to test for, read, write or clear a track. The valid Index values are not fixed here, so
 * they depend on the implementing object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib {
    [Guid("A24AD156-39FE-4D43-8D65-F82B5384BA6E")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IMagneticStripeCard {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(50)]
        bool HasTrackData([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(51)]
        string GetTrackData([In] int Index);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutTrackData([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string pOut);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ClearTrackData([In] int Index);
    }
}
