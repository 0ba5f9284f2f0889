/*
 * Wraps an opaque native pointer in a HandleRef with no ownership and no Dispose, so dropping this
 * wrapper never releases the native memory.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Dbl {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Dbl(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Dbl() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Dbl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
