namespace Yse {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native aPos pointer for the Pos constructor. With no Dispose, it is never freed here.
/// </summary>
public class SWIGTYPE_p_YSE__aPos {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_YSE__aPos(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_YSE__aPos() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null holder is passed to native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_YSE__aPos obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
