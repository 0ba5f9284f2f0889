/*
 * Wraps a native object through swigCPtr and forwards each getter and setter to YsePINVOKE,
 * passing room size, damping, dry and wet levels, modulation, reflections and presets as plain
 * numbers. The public constructors own the native object, which Dispose or the finalizer passes to
 * delete_reverb once. Setters return a new non-owning reverb around the pointer the native call
 * returns, so calls can be chained without any intermediate wrapper deleting anything.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

public class reverb : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal reverb(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(reverb obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~reverb() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          YsePINVOKE.delete_reverb(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The two constructors reach different native entry points, one taking the global flag and one
  /// taking no argument.
  /// </summary>
  public reverb(bool global) : this(YsePINVOKE.new_reverb__SWIG_0(global), true) {
  }

  public reverb() : this(YsePINVOKE.new_reverb__SWIG_1(), true) {
  }

  public void create() {
    YsePINVOKE.reverb_create(swigCPtr);
  }

  public bool isValid() {
    return YsePINVOKE.reverb_isValid(swigCPtr);
  }

  public reverb setPosition(Pos value) {
    // setPosition is the only call here that takes a wrapper argument and the only one that checks
    // for a pending native exception; a null value arrives natively as a zero pointer.
    reverb ret = new reverb(YsePINVOKE.reverb_setPosition(swigCPtr, Pos.getCPtr(value)), false);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Pos getPosition() {
    // Unlike the setters, this wraps the returned pointer with ownership true, so disposing the
    // returned Pos calls delete_Pos on it.
    return new Pos(YsePINVOKE.reverb_getPosition(swigCPtr), true);
  }

  public reverb setSize(float value) {
    return new reverb(YsePINVOKE.reverb_setSize(swigCPtr, value), false);
  }

  public float getSize() {
    return YsePINVOKE.reverb_getSize(swigCPtr);
  }

  public reverb setRollOff(float value) {
    return new reverb(YsePINVOKE.reverb_setRollOff(swigCPtr, value), false);
  }

  public float getRollOff() {
    return YsePINVOKE.reverb_getRollOff(swigCPtr);
  }

  public reverb setActive(bool value) {
    return new reverb(YsePINVOKE.reverb_setActive(swigCPtr, value), false);
  }

  public bool getActive() {
    return YsePINVOKE.reverb_getActive(swigCPtr);
  }

  public reverb setRoomSize(float value) {
    return new reverb(YsePINVOKE.reverb_setRoomSize(swigCPtr, value), false);
  }

  public float getRoomSize() {
    return YsePINVOKE.reverb_getRoomSize(swigCPtr);
  }

  public reverb setDamping(float value) {
    return new reverb(YsePINVOKE.reverb_setDamping(swigCPtr, value), false);
  }

  public float getDamping() {
    return YsePINVOKE.reverb_getDamping(swigCPtr);
  }

  public reverb setDryWetBalance(float dry, float wet) {
    // Dry and wet go in through one call but come back through the separate getters getDry and
    // getWet.
    return new reverb(YsePINVOKE.reverb_setDryWetBalance(swigCPtr, dry, wet), false);
  }

  public float getWet() {
    return YsePINVOKE.reverb_getWet(swigCPtr);
  }

  public float getDry() {
    return YsePINVOKE.reverb_getDry(swigCPtr);
  }

  public reverb setModulation(float frequency, float width) {
    return new reverb(YsePINVOKE.reverb_setModulation(swigCPtr, frequency, width), false);
  }

  public float getModulationFrequency() {
    return YsePINVOKE.reverb_getModulationFrequency(swigCPtr);
  }

  public float getModulationWidth() {
    return YsePINVOKE.reverb_getModulationWidth(swigCPtr);
  }

  public reverb setReflection(int reflection, int time, float gain) {
    // reflection selects an entry that getReflectionTime and getReflectionGain read back with the
    // same index; no bounds check happens on this side.
    return new reverb(YsePINVOKE.reverb_setReflection(swigCPtr, reflection, time, gain), false);
  }

  public int getReflectionTime(int reflection) {
    return YsePINVOKE.reverb_getReflectionTime(swigCPtr, reflection);
  }

  public float getReflectionGain(int reflection) {
    return YsePINVOKE.reverb_getReflectionGain(swigCPtr, reflection);
  }

  public reverb setPreset(REVERB_PRESET value) {
    // The enum is passed to the native call as its int value.
    return new reverb(YsePINVOKE.reverb_setPreset(swigCPtr, (int)value), false);
  }

}
}
