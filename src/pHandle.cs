/*
 * Wraps a native object created from a SWIGTYPE_p_YSE__PATCHER__pObject handle and forwards each
 * call through YsePINVOKE with its swigCPtr. The calls cover data sent to inlets, parameter and
 * GUI property strings, pin counts and the connections leaving each outlet. The wrapper made by
 * the public constructor owns the native object, so Dispose or the finalizer passes it to
 * delete_pHandle once, and after that the pointer is zero. Calls that pass strings in check
 * YsePINVOKE.SWIGPendingException afterwards and rethrow any error raised during the native call
 * as a managed exception.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

public class pHandle : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for wrappers from the public constructor; the internal constructor takes whatever
  /// ownership its caller passes.
  /// </summary>
  protected bool swigCMemOwn;

  internal pHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(pHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~pHandle() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before delete_pHandle and zeroes the handle, so a second Dispose or the
  /// finalizer deletes nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          YsePINVOKE.delete_pHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public pHandle(SWIGTYPE_p_YSE__PATCHER__pObject obj) : this(YsePINVOKE.new_pHandle(SWIGTYPE_p_YSE__PATCHER__pObject.getCPtr(obj)), true) {
  }

  public string Type() {
    return YsePINVOKE.pHandle_Type(swigCPtr);
  }

  public void SetBang(uint inlet) {
    YsePINVOKE.pHandle_SetBang(swigCPtr, inlet);
  }

  public void SetIntData(uint inlet, int value) {
    YsePINVOKE.pHandle_SetIntData(swigCPtr, inlet, value);
  }

  public void SetFloatData(uint inlet, float value) {
    YsePINVOKE.pHandle_SetFloatData(swigCPtr, inlet, value);
  }

  public void SetListData(uint inlet, string value) {
    YsePINVOKE.pHandle_SetListData(swigCPtr, inlet, value);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetParams(string args) {
    YsePINVOKE.pHandle_SetParams(swigCPtr, args);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetGuiProperty(string key) {
    string ret = YsePINVOKE.pHandle_GetGuiProperty(swigCPtr, key);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGuiProperty(string key, string value) {
    YsePINVOKE.pHandle_SetGuiProperty(swigCPtr, key, value);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetInputs() {
    return YsePINVOKE.pHandle_GetInputs(swigCPtr);
  }

  public int GetOutputs() {
    return YsePINVOKE.pHandle_GetOutputs(swigCPtr);
  }

  public bool IsDSPInput(uint inlet) {
    return YsePINVOKE.pHandle_IsDSPInput(swigCPtr, inlet);
  }

  public OUT_TYPE OutputDataType(uint pin) {
    // Casting an int outside OUT_TYPE's named members does not throw; it yields an unnamed enum
    // value.
    return (OUT_TYPE)YsePINVOKE.pHandle_OutputDataType(swigCPtr, pin);
  }

  public string GetName() {
    return YsePINVOKE.pHandle_GetName(swigCPtr);
  }

  public string GetParams() {
    return YsePINVOKE.pHandle_GetParams(swigCPtr);
  }

  public uint GetID() {
    return YsePINVOKE.pHandle_GetID(swigCPtr);
  }

  public uint GetConnections(uint outlet) {
    return YsePINVOKE.pHandle_GetConnections(swigCPtr, outlet);
  }

  /// <summary>
  /// outlet and connection are forwarded unchanged with no range check here; GetConnections gives
  /// the count for the same outlet.
  /// </summary>
  public uint GetConnectionTarget(uint outlet, uint connection) {
    return YsePINVOKE.pHandle_GetConnectionTarget(swigCPtr, outlet, connection);
  }

  public uint GetConnectionTargetInlet(uint outlet, uint connection) {
    return YsePINVOKE.pHandle_GetConnectionTargetInlet(swigCPtr, outlet, connection);
  }

  public string GetGuiValue() {
    return YsePINVOKE.pHandle_GetGuiValue(swigCPtr);
  }
}
}
