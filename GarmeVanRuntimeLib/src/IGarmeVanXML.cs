/*
 * Declares a dual COM interface that loads a document from a file name into an IDispatch object
 * and saves such an object back under a file name. LoadDocument's return value and SaveDocument's
 * second argument use the same IDispatch marshaling, so a loaded document can be handed straight
 * back for saving.
 */
#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("6080E198-3505-4162-BF23-7BE2B983D5F9")]
[System.Runtime.InteropServices.TypeLibType((short) 4160)]
public interface IGarmeVanXML
{
  [System.Runtime.InteropServices.DispId(1)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  object LoadDocument([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_Filename);

  /// <summary>
  /// Neither method sets PreserveSig, so a failed HRESULT from the native side arrives as an
  /// exception instead of a return code.
  /// </summary>
  [System.Runtime.InteropServices.DispId(2)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void SaveDocument([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string abs_Filename, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ppVal);
}
}

#pragma warning restore 1591
