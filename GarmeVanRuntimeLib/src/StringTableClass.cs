/*
 * Wraps a COM string table class that loads a file, selects a language by int ID and returns
 * strings by int ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarmeVanRuntimeLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7CAFB260-41A8-40E3-9A0E-12ACE54B9D36")]
	[ComImport]
	public class StringTableClass : IStringTable, StringTable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		public virtual extern void LoadFile([In][MarshalAs(UnmanagedType.BStr)] string abs_Filename_);
		/// <summary>
		/// The marshaler copies the returned BSTR into a managed string and then frees the BSTR.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string LoadString([In] int al_StringID);
		/// <summary>
		/// The language ID crosses as a plain int with no check on the managed side.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SelectLanguage([In] int al_LangID);
	}
}
