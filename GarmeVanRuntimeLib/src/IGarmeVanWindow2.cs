#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
/// <summary>
/// The value 4160 is 4096 plus 64, that is FDispatchable with FDual, so the interface can be called
/// both through IDispatch and directly through its vtable.
/// </summary>
[System.Runtime.InteropServices.TypeLibType((short) 4160)]
[System.Runtime.InteropServices.Guid("8D3381E4-99B2-4CE2-8E71-57D29F3A319C")]
[System.Runtime.InteropServices.ComImport]
public interface IGarmeVanWindow2 : IGarmeVanWindow
{
  /// <summary>
  /// A property marshaled as IDispatch comes back as a plain object wrapping the native pointer.
  /// Its members are reached late-bound, through dynamic or reflection, or by casting it to a known
  /// COM interface.
  /// </summary>
  [System.Runtime.InteropServices.DispId(1)]
  object GarmeVanWebBrowser
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    get;
  }

  /// <summary>
  /// Late-bound callers find members by these DispIds, and early-bound callers by declaration order
  /// after the seven IUnknown and IDispatch slots. Neither the numbers nor the order can change
  /// unless the native interface changes with them.
  /// </summary>
  [System.Runtime.InteropServices.DispId(2)]
  int Top
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    get;
  }

  [System.Runtime.InteropServices.DispId(3)]
  int Left
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    get;
  }

  [System.Runtime.InteropServices.DispId(4)]
  int Width
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    get;
  }

  [System.Runtime.InteropServices.DispId(5)]
  int Height
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    get;
  }

  /// <summary>
  /// A .NET bool in a COM interface crosses as a VARIANT_BOOL by default, so true travels as -1 and
  /// false as 0.
  /// </summary>
  [System.Runtime.InteropServices.DispId(6)]
  bool Visible
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    get;
  }

  [System.Runtime.InteropServices.DispId(7)]
  bool IsMainWindow
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    get;
  }

  [System.Runtime.InteropServices.DispId(8)]
  object StringTable
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    get;
  }

  [System.Runtime.InteropServices.DispId(9)]
  object SkinLanguages
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    get;
  }

  [System.Runtime.InteropServices.DispId(10)]
  int Window
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    get;
  }

  /// <summary>
  /// Arguments go left, top, width, height, which is not the order in which Top and Left are
  /// declared above. Move(10, 20, 300, 200) passes 10 as iLeft and 20 as iTop.
  /// </summary>
  [System.Runtime.InteropServices.DispId(50)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Move([System.Runtime.InteropServices.In] int iLeft, [System.Runtime.InteropServices.In] int iTop, [System.Runtime.InteropServices.In] int iWidth, [System.Runtime.InteropServices.In] int iHeight);

  /// <summary>
  /// No member sets PreserveSig, so a failed HRESULT from the native side reaches the caller as an
  /// exception rather than a return code.
  /// </summary>
  [System.Runtime.InteropServices.DispId(51)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Close();

  [System.Runtime.InteropServices.DispId(52)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Show();

  [System.Runtime.InteropServices.DispId(53)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Hide();

  [System.Runtime.InteropServices.DispId(54)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void SetFocus();

  [System.Runtime.InteropServices.DispId(55)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Kill();
}
}

#pragma warning restore 1591
