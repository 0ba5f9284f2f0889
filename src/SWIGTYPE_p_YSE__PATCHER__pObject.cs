namespace Yse {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native patcher object pointer for pHandle. With no Dispose, the object is never freed here.
/// </summary>
public class SWIGTYPE_p_YSE__PATCHER__pObject {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_YSE__PATCHER__pObject(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_YSE__PATCHER__pObject() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null holder is passed to native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_YSE__PATCHER__pObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
