/*
 * Extends the window interface with an optical zoom level that can be read and set, plus read-only
 * lower and upper bounds. The body first repeats every IGarmeVanWindow2 member with the same
 * signatures, DispIds and order, then appends the zoom members. The repeated members keep their
 * vtable positions and the new ones follow them. Code holding this interface reaches the older
 * members directly, and the same native object can still be cast to IGarmeVanWindow2.
 */
#pragma warning disable 1591

namespace GarmeVanRuntimeLib
{
/// <summary>
/// The IID differs from IGarmeVanWindow2's, so casting runs its own QueryInterface. A native object
/// that implements only the older interface makes the cast throw InvalidCastException.
/// </summary>
[System.Runtime.InteropServices.TypeLibType((short) 4160)]
[System.Runtime.InteropServices.Guid("DEE6FF95-7BFF-4FE0-B41E-B32EDD2DD70E")]
[System.Runtime.InteropServices.ComImport]
public interface IGarmeVanWindow3 : IGarmeVanWindow2
{
  /// <summary>
  /// Every member inherited from IGarmeVanWindow2 is repeated in the same order so the new members
  /// land after them in the vtable. These declarations hide the base ones in C#, which is why both
  /// carry the same DispId.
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
  /// Under the dual layout, slots 0 to 6 belong to IUnknown and IDispatch. GarmeVanWebBrowser's
  /// getter is therefore slot 7 and Top's is slot 8, with the rest counting up through Kill at slot
  /// 22.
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
  /// Move through Kill must stay in exactly the slots they hold in IGarmeVanWindow2. Early-bound
  /// calls index the vtable by position.
  /// </summary>
  [System.Runtime.InteropServices.DispId(50)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
  void Move([System.Runtime.InteropServices.In] int iLeft, [System.Runtime.InteropServices.In] int iTop, [System.Runtime.InteropServices.In] int iWidth, [System.Runtime.InteropServices.In] int iHeight);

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

  /// <summary>
  /// OpticalZoom's getter and setter take the next two slots, 23 and 24, in the order the accessors
  /// are declared. OpticalZoomMin then takes slot 25 and OpticalZoomMax slot 26, so inserting any
  /// member above them would shift every one of these.
  /// </summary>
  [System.Runtime.InteropServices.DispId(56)]
  int OpticalZoom
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(56)]
    get;
    // Nothing on the managed side checks the value against OpticalZoomMin and OpticalZoomMax. The
    // int is passed one way as it is, and a failed HRESULT from the native side becomes an
    // exception.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(56)]
    [param: System.Runtime.InteropServices.In]
    set;
  }

  /// <summary>
  /// OpticalZoomMin and OpticalZoomMax have getters only, so the range can be read but not changed
  /// through this interface.
  /// </summary>
  [System.Runtime.InteropServices.DispId(57)]
  int OpticalZoomMin
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(57)]
    get;
  }

  [System.Runtime.InteropServices.DispId(58)]
  int OpticalZoomMax
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(58)]
    get;
  }
}
}

#pragma warning restore 1591
