/*
 * Holds an opaque native pointer without owning it; getCPtr turns a null wrapper into a zero
 * pointer, and the futureUse argument is ignored.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_I64 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_I64(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_I64() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_I64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
