namespace Yse {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A mixing channel that sounds play through. The public constructor creates an owned native object,
/// which is freed on Dispose or finalization.
/// </summary>
public class channel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal channel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(channel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~channel() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          YsePINVOKE.delete_channel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public channel() : this(YsePINVOKE.new_channel(), true) {
  }

}
}
