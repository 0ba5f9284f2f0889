namespace Yse {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native buffer pointer for sound.create. With no Dispose, the buffer is never freed here.
/// </summary>
public class SWIGTYPE_p_YSE__DSP__buffer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_YSE__DSP__buffer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_YSE__DSP__buffer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null holder is passed to native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_YSE__DSP__buffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
