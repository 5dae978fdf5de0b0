/*
 * Imports the COM coclass for a magnetic stripe card, whose four methods read, write, test and
 * clear one track at a time, selected by an integer index. Creating it with new asks COM for the
 * object by this class Guid.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CreditCardLib
{
	[Guid("59F03CD5-DE7D-454A-85D4-F5818654A59C")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class MagneticStripeCardClass : IMagneticStripeCard, MagneticStripeCard
	{
		/// <summary>
		/// DispIds 50 to 53 are the ids that late-bound IDispatch callers use for these members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern bool HasTrackData([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTrackData([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void PutTrackData([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string pOut);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern void ClearTrackData([In] int Index);
	}
}
