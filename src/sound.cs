/*
 * Wraps a native object through swigCPtr and forwards creation, transport and property calls to
 * YsePINVOKE. The public constructor makes an owning native object, and the create overloads
 * supply its source: a file name, a buffer handle, a multichannel buffer handle, a DSP source
 * handle or a patcher, each optionally followed by a channel, a looping flag and a volume. Most
 * properties come as overload pairs, where the one-argument form writes and the no-argument form
 * reads. Dispose or the finalizer passes an owned pointer to delete_sound once.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

public class sound : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive until each native call using it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must pass the pointer to delete_sound; the public constructor sets it.
  /// </summary>
  protected bool swigCMemOwn;

  internal sound(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null sound becomes a zero pointer rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(sound obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~sound() {
    // Only reached when Dispose was not called first.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call, so no path deletes the same pointer
          // twice.
          swigCMemOwn = false;
          YsePINVOKE.delete_sound(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even for non-owning or already-disposed wrappers, because this
      // call sits outside the pointer check.
      GC.SuppressFinalize(this);
    }
  }

  public sound() : this(YsePINVOKE.new_sound(), true) {
  }

  /// <summary>
  /// Each create overload calls its own numbered native entry point; the shorter overloads omit
  /// trailing arguments rather than filling in values here.
  /// </summary>
  public void create(string fileName, channel ch, bool loop, float volume, bool streaming) {
    // A null channel reaches the native side as a zero pointer through channel.getCPtr.
    YsePINVOKE.sound_create__SWIG_0(swigCPtr, fileName, channel.getCPtr(ch), loop, volume, streaming);
  }

  public void create(string fileName, channel ch, bool loop, float volume) {
    YsePINVOKE.sound_create__SWIG_1(swigCPtr, fileName, channel.getCPtr(ch), loop, volume);
  }

  public void create(string fileName, channel ch, bool loop) {
    YsePINVOKE.sound_create__SWIG_2(swigCPtr, fileName, channel.getCPtr(ch), loop);
  }

  public void create(string fileName, channel ch) {
    YsePINVOKE.sound_create__SWIG_3(swigCPtr, fileName, channel.getCPtr(ch));
  }

  public void create(string fileName) {
    YsePINVOKE.sound_create__SWIG_4(swigCPtr, fileName);
  }

  public void create(SWIGTYPE_p_YSE__DSP__buffer buffer, channel ch, bool loop, float volume) {
    YsePINVOKE.sound_create__SWIG_5(swigCPtr, SWIGTYPE_p_YSE__DSP__buffer.getCPtr(buffer), channel.getCPtr(ch), loop, volume);
    // The buffer, DSP and patcher overloads check for a pending native exception after the call;
    // the file-name overloads make no such check.
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_YSE__DSP__buffer buffer, channel ch, bool loop) {
    YsePINVOKE.sound_create__SWIG_6(swigCPtr, SWIGTYPE_p_YSE__DSP__buffer.getCPtr(buffer), channel.getCPtr(ch), loop);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_YSE__DSP__buffer buffer, channel ch) {
    YsePINVOKE.sound_create__SWIG_7(swigCPtr, SWIGTYPE_p_YSE__DSP__buffer.getCPtr(buffer), channel.getCPtr(ch));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_YSE__DSP__buffer buffer) {
    YsePINVOKE.sound_create__SWIG_8(swigCPtr, SWIGTYPE_p_YSE__DSP__buffer.getCPtr(buffer));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_MULTICHANNELBUFFER buffer, channel ch, bool loop, float volume) {
    YsePINVOKE.sound_create__SWIG_9(swigCPtr, SWIGTYPE_p_MULTICHANNELBUFFER.getCPtr(buffer), channel.getCPtr(ch), loop, volume);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_MULTICHANNELBUFFER buffer, channel ch, bool loop) {
    YsePINVOKE.sound_create__SWIG_10(swigCPtr, SWIGTYPE_p_MULTICHANNELBUFFER.getCPtr(buffer), channel.getCPtr(ch), loop);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_MULTICHANNELBUFFER buffer, channel ch) {
    YsePINVOKE.sound_create__SWIG_11(swigCPtr, SWIGTYPE_p_MULTICHANNELBUFFER.getCPtr(buffer), channel.getCPtr(ch));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_MULTICHANNELBUFFER buffer) {
    YsePINVOKE.sound_create__SWIG_12(swigCPtr, SWIGTYPE_p_MULTICHANNELBUFFER.getCPtr(buffer));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_YSE__DSP__dspSourceObject dsp, channel ch, float volume) {
    YsePINVOKE.sound_create__SWIG_13(swigCPtr, SWIGTYPE_p_YSE__DSP__dspSourceObject.getCPtr(dsp), channel.getCPtr(ch), volume);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_YSE__DSP__dspSourceObject dsp, channel ch) {
    YsePINVOKE.sound_create__SWIG_14(swigCPtr, SWIGTYPE_p_YSE__DSP__dspSourceObject.getCPtr(dsp), channel.getCPtr(ch));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(SWIGTYPE_p_YSE__DSP__dspSourceObject dsp) {
    YsePINVOKE.sound_create__SWIG_15(swigCPtr, SWIGTYPE_p_YSE__DSP__dspSourceObject.getCPtr(dsp));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter named patcher shadows the type, yet patcher.getCPtr still binds to the static
  /// method, because C# resolves a static member access on a same-named type and variable to the
  /// type.
  /// </summary>
  public void create(patcher patcher, channel ch, float volume) {
    YsePINVOKE.sound_create__SWIG_16(swigCPtr, patcher.getCPtr(patcher), channel.getCPtr(ch), volume);
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(patcher patcher, channel ch) {
    YsePINVOKE.sound_create__SWIG_17(swigCPtr, patcher.getCPtr(patcher), channel.getCPtr(ch));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void create(patcher patcher) {
    YsePINVOKE.sound_create__SWIG_18(swigCPtr, patcher.getCPtr(patcher));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return YsePINVOKE.sound_isValid(swigCPtr);
  }

  public void pos(Pos v) {
    // A null v is passed as a zero pointer, and a pending native exception is thrown after the
    // call.
    YsePINVOKE.sound_pos__SWIG_0(swigCPtr, Pos.getCPtr(v));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public Pos pos() {
    // The returned Pos owns its native object, so disposing it, or letting it be finalized, calls
    // delete_Pos on that pointer.
    return new Pos(YsePINVOKE.sound_pos__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// Setter and getter pairs such as spread, speed, size and looping call separate __SWIG_0 and
  /// __SWIG_1 entry points.
  /// </summary>
  public void spread(float value) {
    YsePINVOKE.sound_spread__SWIG_0(swigCPtr, value);
  }

  public float spread() {
    return YsePINVOKE.sound_spread__SWIG_1(swigCPtr);
  }

  public void speed(float value) {
    YsePINVOKE.sound_speed__SWIG_0(swigCPtr, value);
  }

  public float speed() {
    return YsePINVOKE.sound_speed__SWIG_1(swigCPtr);
  }

  public void size(float value) {
    YsePINVOKE.sound_size__SWIG_0(swigCPtr, value);
  }

  public float size() {
    return YsePINVOKE.sound_size__SWIG_1(swigCPtr);
  }

  public void looping(bool value) {
    YsePINVOKE.sound_looping__SWIG_0(swigCPtr, value);
  }

  public bool looping() {
    return YsePINVOKE.sound_looping__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// volume has three forms: value with time, value alone, and a reader; time is forwarded as
  /// given.
  /// </summary>
  public void volume(float value, uint time) {
    YsePINVOKE.sound_volume__SWIG_0(swigCPtr, value, time);
  }

  public void volume(float value) {
    YsePINVOKE.sound_volume__SWIG_1(swigCPtr, value);
  }

  public float volume() {
    return YsePINVOKE.sound_volume__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// time is passed as an unsigned value, so a negative number cannot be expressed here.
  /// </summary>
  public void fadeAndStop(uint time) {
    YsePINVOKE.sound_fadeAndStop(swigCPtr, time);
  }

  /// <summary>
  /// play, pause, stop, toggle and restart forward to the native call and return nothing;
  /// isPlaying, isPaused and isStopped return the native call's bool result.
  /// </summary>
  public void play() {
    YsePINVOKE.sound_play(swigCPtr);
  }

  public bool isPlaying() {
    return YsePINVOKE.sound_isPlaying(swigCPtr);
  }

  public void pause() {
    YsePINVOKE.sound_pause(swigCPtr);
  }

  public bool isPaused() {
    return YsePINVOKE.sound_isPaused(swigCPtr);
  }

  public void stop() {
    YsePINVOKE.sound_stop(swigCPtr);
  }

  public bool isStopped() {
    return YsePINVOKE.sound_isStopped(swigCPtr);
  }

  public void toggle() {
    YsePINVOKE.sound_toggle(swigCPtr);
  }

  public void restart() {
    YsePINVOKE.sound_restart(swigCPtr);
  }

  /// <summary>
  /// time(float) writes and time() reads through separate entry points, while length() returns an
  /// unsigned integer rather than a float.
  /// </summary>
  public void time(float value) {
    YsePINVOKE.sound_time__SWIG_0(swigCPtr, value);
  }

  public float time() {
    return YsePINVOKE.sound_time__SWIG_1(swigCPtr);
  }

  public uint length() {
    return YsePINVOKE.sound_length(swigCPtr);
  }

  public void relative(bool value) {
    YsePINVOKE.sound_relative__SWIG_0(swigCPtr, value);
  }

  public bool relative() {
    return YsePINVOKE.sound_relative__SWIG_1(swigCPtr);
  }

  public void doppler(bool value) {
    YsePINVOKE.sound_doppler__SWIG_0(swigCPtr, value);
  }

  public bool doppler() {
    return YsePINVOKE.sound_doppler__SWIG_1(swigCPtr);
  }

  public void pan2D(bool value) {
    YsePINVOKE.sound_pan2D__SWIG_0(swigCPtr, value);
  }

  public bool pan2D() {
    return YsePINVOKE.sound_pan2D__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// isStreaming and isReady return the native call's result directly; no value is cached here.
  /// </summary>
  public bool isStreaming() {
    return YsePINVOKE.sound_isStreaming(swigCPtr);
  }

  public bool isReady() {
    return YsePINVOKE.sound_isReady(swigCPtr);
  }

  public void occlusion(bool value) {
    YsePINVOKE.sound_occlusion__SWIG_0(swigCPtr, value);
  }

  public bool occlusion() {
    return YsePINVOKE.sound_occlusion__SWIG_1(swigCPtr);
  }

  public void moveTo(channel target) {
    // moveTo checks for a pending native exception after passing the target channel, and a null
    // target arrives as a zero pointer.
    YsePINVOKE.sound_moveTo(swigCPtr, channel.getCPtr(target));
    if (YsePINVOKE.SWIGPendingException.Pending) throw YsePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDSP(SWIGTYPE_p_YSE__DSP__dspObject value) {
    // setDSP makes no pending-exception check, unlike moveTo.
    YsePINVOKE.sound_setDSP(swigCPtr, SWIGTYPE_p_YSE__DSP__dspObject.getCPtr(value));
  }

  public SWIGTYPE_p_YSE__DSP__dspObject getDSP() {
    IntPtr cPtr = YsePINVOKE.sound_getDSP(swigCPtr);
    // A zero pointer from the native call becomes null; any other pointer is wrapped without
    // ownership, so the returned object never releases it.
    if (cPtr != IntPtr.Zero) return new SWIGTYPE_p_YSE__DSP__dspObject(cPtr, false);
    return null;
  }
}
}
