namespace Yse {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A patcher that holds connected objects a sound can play. The public constructor creates an owned
/// native object, which is freed with its objects on Dispose or finalization.
/// </summary>
public class patcher : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal patcher(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(patcher obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~patcher() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          YsePINVOKE.delete_patcher(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public patcher() : this(YsePINVOKE.new_patcher(), true) {
  }

  /// <summary>
  /// The patcher owns the object it makes, so the holder does not. Returns null when native code
  /// reports a zero pointer, and rethrows any pending native exception.
  /// </summary>
  public SWIGTYPE_p_YSE__PATCHER__pObject CreateObject(string type) {
    IntPtr cPtr = YsePINVOKE.patcher_CreateObject(swigCPtr, type);
    SWIGTYPE_p_YSE__PATCHER__pObject ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_YSE__PATCHER__pObject(cPtr, false);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connects an outlet of one object to an inlet of another. A null handle raises a pending native
  /// exception, rethrown here.
  /// </summary>
  public void Connect(pHandle from, uint outlet, pHandle to, uint inlet) {
    YsePINVOKE.patcher_Connect(swigCPtr, pHandle.getCPtr(from), outlet, pHandle.getCPtr(to), inlet);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
