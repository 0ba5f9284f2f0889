/*
 * Holds a pointer to a native object with three float components x, y and z, and sends every read,
 * write and arithmetic call through YsePINVOKE with that pointer. Wrappers made by the public
 * constructors own the native object and pass it to delete_Pos once, from Dispose or the
 * finalizer. Wrappers returned by zero, set and the compound operators do not own their pointer,
 * so disposing them deletes nothing.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

public class Pos : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that receives it has returned;
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose passes the pointer to delete_Pos; it is cleared just before that call, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Pos(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Pos obj) {
    // A null Pos becomes a zero pointer, so null arguments reach the native side instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Pos() {
    // Runs only when Dispose was never called, since Dispose suppresses finalization.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          YsePINVOKE.delete_Pos(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public float x {
    set {
      YsePINVOKE.Pos_x_set(swigCPtr, value);
    } 
    get {
      return YsePINVOKE.Pos_x_get(swigCPtr);
    } 
  }

  public float y {
    set {
      YsePINVOKE.Pos_y_set(swigCPtr, value);
    } 
    get {
      return YsePINVOKE.Pos_y_get(swigCPtr);
    } 
  }

  public float z {
    set {
      YsePINVOKE.Pos_z_set(swigCPtr, value);
    } 
    get {
      return YsePINVOKE.Pos_z_get(swigCPtr);
    } 
  }

  public Pos zero() {
    return new Pos(YsePINVOKE.Pos_zero(swigCPtr), false);
  }

  public Pos set(float r) {
    return new Pos(YsePINVOKE.Pos_set__SWIG_0(swigCPtr, r), false);
  }

  /// <summary>
  /// The result wraps whatever pointer the native call returns, with ownership false; for example,
  /// p.set(1, 2, 3).length() reads through that wrapper, and disposing it later never deletes the
  /// native object.
  /// </summary>
  public Pos set(float x, float y, float z) {
    return new Pos(YsePINVOKE.Pos_set__SWIG_1(swigCPtr, x, y, z), false);
  }

  public float length() {
    return YsePINVOKE.Pos_length(swigCPtr);
  }

  public string asText() {
    return YsePINVOKE.Pos_asText(swigCPtr);
  }

  public Pos AddAssign(float r) {
    return new Pos(YsePINVOKE.Pos_AddAssign__SWIG_0(swigCPtr, r), false);
  }

  public Pos SubAssign(float r) {
    return new Pos(YsePINVOKE.Pos_SubAssign__SWIG_0(swigCPtr, r), false);
  }

  public Pos MulAssign(float r) {
    return new Pos(YsePINVOKE.Pos_MulAssign__SWIG_0(swigCPtr, r), false);
  }

  public Pos DivAssign(float r) {
    return new Pos(YsePINVOKE.Pos_DivAssign__SWIG_0(swigCPtr, r), false);
  }

  public Pos AddAssign(Pos v) {
    // ret is built before the exception check; since it does not own its pointer, dropping it when
    // the check throws deletes nothing.
    Pos ret = new Pos(YsePINVOKE.Pos_AddAssign__SWIG_1(swigCPtr, Pos.getCPtr(v)), false);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Pos SubAssign(Pos v) {
    Pos ret = new Pos(YsePINVOKE.Pos_SubAssign__SWIG_1(swigCPtr, Pos.getCPtr(v)), false);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Pos MulAssign(Pos v) {
    Pos ret = new Pos(YsePINVOKE.Pos_MulAssign__SWIG_1(swigCPtr, Pos.getCPtr(v)), false);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Pos DivAssign(Pos v) {
    Pos ret = new Pos(YsePINVOKE.Pos_DivAssign__SWIG_1(swigCPtr, Pos.getCPtr(v)), false);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(Pos v) {
    bool ret = YsePINVOKE.Pos_IsEqual(swigCPtr, Pos.getCPtr(v));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqual(Pos v) {
    bool ret = YsePINVOKE.Pos_NotEqual(swigCPtr, Pos.getCPtr(v));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public constructors pass ownership true, so this wrapper is the one that hands the pointer to
  /// delete_Pos.
  /// </summary>
  public Pos() : this(YsePINVOKE.new_Pos__SWIG_0(), true) {
  }

  public Pos(float r) : this(YsePINVOKE.new_Pos__SWIG_1(r), true) {
  }

  public Pos(float x, float y, float z) : this(YsePINVOKE.new_Pos__SWIG_2(x, y, z), true) {
  }

  public Pos(SWIGTYPE_p_YSE__aPos v) : this(YsePINVOKE.new_Pos__SWIG_3(SWIGTYPE_p_YSE__aPos.getCPtr(v)), true) {
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
