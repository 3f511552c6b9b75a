/*
 * Declares two handler delegate types for interop callbacks; ComVisible(false) keeps each out of
 * COM registration and type libraries.
 */
using System.Runtime.InteropServices;

namespace LanleZa
{

  /// <summary>
  /// The single string argument is marshaled as a COM BSTR.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _DMXTCEvents_TestInfoEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pResA);

  /// <summary>
  /// Three blittable ints, so no marshaling attribute is needed.
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _DMXTCEvents_WindowInfoEventHandler(int nhWin, int nInfo1, int nInfo2);
}
