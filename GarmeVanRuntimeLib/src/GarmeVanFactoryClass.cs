/*
 * Wraps a COM factory class; the runtime creates it from its Guid and forwards every call to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1CA0D073-4ABB-4D06-B318-BFFDE38E4903")]
	[ComImport]
	public class GarmeVanFactoryClass : IGarmeVanFactory, GarmeVanFactory
	{
		/// <summary>
		/// The result comes back as a bare IntPtr rather than a runtime wrapper, so the caller must
		/// release its reference by hand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreateGarmeVan([In] ref Guid ar_IID, out IntPtr ak_NewObject__);
	}
}
