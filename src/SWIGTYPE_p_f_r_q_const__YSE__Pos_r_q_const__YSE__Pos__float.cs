/*
 * Wraps an opaque native pointer in a HandleRef without owning it; getCPtr maps a null wrapper to
 * a zero pointer, and the constructor ignores futureUse.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_r_q_const__YSE__Pos_r_q_const__YSE__Pos__float {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_r_q_const__YSE__Pos_r_q_const__YSE__Pos__float(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_r_q_const__YSE__Pos_r_q_const__YSE__Pos__float() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_r_q_const__YSE__Pos_r_q_const__YSE__Pos__float obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
