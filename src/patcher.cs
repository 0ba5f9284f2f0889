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

}
}
