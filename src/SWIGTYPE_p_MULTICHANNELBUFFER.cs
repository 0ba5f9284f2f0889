/*
 * Wraps an opaque native pointer that the buffer overloads of sound.create pass on through
 * getCPtr; the wrapper owns nothing and has no Dispose.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_MULTICHANNELBUFFER {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_MULTICHANNELBUFFER(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_MULTICHANNELBUFFER() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_MULTICHANNELBUFFER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
