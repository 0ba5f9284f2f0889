/*
 * Declares the managed signatures of the native library's exports and a per-thread slot for
 * exceptions raised during native calls. Each extern is bound by name to an export of the library
 * "Yse" the first time it is called. The HandleRef arguments carry a wrapper's native pointer and
 * keep that wrapper reachable for the length of the call. The registered callback stores an
 * ArgumentNullException carrying native code's message. Then a wrapper such as
 * patcher.CreateObject checks Pending after its call and throws what Retrieve hands back.
 */
namespace Yse {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native library's entry points, one for each call the wrappers make, named as the library
/// exports them.
/// </summary>
class YsePINVOKE {

  /// <summary>
  /// The exception a native call raised, held for the calling thread until the wrapper rethrows it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, null at start, so an exception recorded during one thread's
    /// native call is never seen or rethrown by another thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException;

    /// <summary>
    /// True only while a stored exception has not yet been taken by Retrieve; patcher's wrappers
    /// test it right after their native call.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Overwrites any exception still stored on this thread, so if two are set before a check, only
    /// the later one is thrown.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Clears the slot as it reads it, so the same exception is thrown once and Pending turns
    /// false; with nothing stored it returns null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// The signature native code calls with the text of a null-argument error; the delegate is
  /// marshalled to a native function pointer.
  /// </summary>
  public delegate void SWIGArgumentNullDelegate(string message);

  /// <summary>
  /// Held in a static field so that the native library's pointer to it stays valid.
  /// </summary>
  static SWIGArgumentNullDelegate argumentNullDelegate = SetPendingArgumentNullException;

  /// <summary>
  /// The parameter name is left null and native code's text becomes the message; the exception is
  /// stored, not thrown, and reaches the caller when the wrapper checks Pending after the native
  /// call returns.
  /// </summary>
  static void SetPendingArgumentNullException(string message) {
    SWIGPendingException.Set(new ArgumentNullException(null, message));
  }

  /// <summary>
  /// A static constructor runs before the first use of any static member, so the callback is
  /// registered before any entry point here is called; the field initializer runs earlier still, so
  /// the delegate passed is not null.
  /// </summary>
  static YsePINVOKE() {
    SWIGRegisterArgumentNullCallback_Yse(argumentNullDelegate);
  }

  /// <summary>
  /// Called only from the static constructor above.
  /// </summary>
  [DllImport("Yse")]
  public static extern void SWIGRegisterArgumentNullCallback_Yse(SWIGArgumentNullDelegate callback);

  /// <summary>
  /// Every Pos_ member entry takes the native Pos as jarg1; the x, y and z pairs each read or write
  /// one float component.
  /// </summary>
  [DllImport("Yse")]
  public static extern void Pos_x_set(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float Pos_x_get(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void Pos_y_set(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float Pos_y_get(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void Pos_z_set(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float Pos_z_get(HandleRef jarg1);

  /// <summary>
  /// Pos_zero, the set overloads and the compound assignments return a native pointer rather than
  /// void, which lets wrapper calls chain as PosTests does with AddAssign(1f).MulAssign(b).
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr Pos_zero(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes give each overload of one native member its own export
  /// name; here one float versus three.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr Pos_set__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern IntPtr Pos_set__SWIG_1(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  /// <summary>
  /// For the vector 3 4 0 it returns 5, as PosTests checks.
  /// </summary>
  [DllImport("Yse")]
  public static extern float Pos_length(HandleRef jarg1);

  /// <summary>
  /// The text is the three components separated by spaces, such as "3 4 0", copied into a new
  /// managed string.
  /// </summary>
  [DllImport("Yse")]
  public static extern string Pos_asText(HandleRef jarg1);

  /// <summary>
  /// Each compound assignment has a float overload that applies one number to every component and a
  /// Pos overload that works component by component, as the trace in PosTests bears out.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr Pos_AddAssign__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern IntPtr Pos_AddAssign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern IntPtr Pos_SubAssign__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern IntPtr Pos_SubAssign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern IntPtr Pos_MulAssign__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern IntPtr Pos_MulAssign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern IntPtr Pos_DivAssign__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern IntPtr Pos_DivAssign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Compares two native Pos values; PosTests expects IsEqual and NotEqual to give opposite answers
  /// for the same pair.
  /// </summary>
  [DllImport("Yse")]
  public static extern bool Pos_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern bool Pos_NotEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Four constructor exports: no arguments, one float, three floats, or a native aPos pointer.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr new_Pos__SWIG_0();

  [DllImport("Yse")]
  public static extern IntPtr new_Pos__SWIG_1(float jarg1);

  [DllImport("Yse")]
  public static extern IntPtr new_Pos__SWIG_2(float jarg1, float jarg2, float jarg3);

  /// <summary>
  /// A null holder reaches this as a zero pointer, and PosTests expects ArgumentNullException in
  /// that case.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr new_Pos__SWIG_3(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void delete_Pos(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern IntPtr new_sound();

  [DllImport("Yse")]
  public static extern void delete_sound(HandleRef jarg1);

  /// <summary>
  /// The nineteen create overloads are distinct exports told apart by their argument lists; _0 to
  /// _4 take a file name and drop one trailing argument at a time, and the five-argument call in
  /// SoundTests fits _0.
  /// </summary>
  [DllImport("Yse")]
  public static extern void sound_create__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, bool jarg4, float jarg5, bool jarg6);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3, bool jarg4, float jarg5);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_3(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// A missing file still returns normally; SoundTests then finds isValid false.
  /// </summary>
  [DllImport("Yse")]
  public static extern void sound_create__SWIG_4(HandleRef jarg1, string jarg2);

  /// <summary>
  /// _5 to _18 take a native object pointer instead of a file name, in several groups of decreasing
  /// argument count.
  /// </summary>
  [DllImport("Yse")]
  public static extern void sound_create__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, float jarg5);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_8(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, float jarg5);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_12(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_13(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_14(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_15(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_16(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_17(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Yse")]
  public static extern void sound_create__SWIG_18(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern bool sound_isValid(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_pos__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The getter form returns a native Pos pointer; SoundTests reads the position back unchanged
  /// after the Pos passed in was zeroed.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr sound_pos__SWIG_1(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_spread__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float sound_spread__SWIG_1(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_speed__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float sound_speed__SWIG_1(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_size__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float sound_size__SWIG_1(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_looping__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("Yse")]
  public static extern bool sound_looping__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The three-argument form adds a uint; SoundTests sets 0.25 with 100 and reads 0.25 straight
  /// back.
  /// </summary>
  [DllImport("Yse")]
  public static extern void sound_volume__SWIG_0(HandleRef jarg1, float jarg2, uint jarg3);

  [DllImport("Yse")]
  public static extern void sound_volume__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float sound_volume__SWIG_2(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_fadeAndStop(HandleRef jarg1, uint jarg2);

  [DllImport("Yse")]
  public static extern void sound_play(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern bool sound_isPlaying(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_pause(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern bool sound_isPaused(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_stop(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern bool sound_isStopped(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_toggle(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_restart(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_time__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float sound_time__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The length comes back as an unsigned frame count; the test file reports 300.
  /// </summary>
  [DllImport("Yse")]
  public static extern uint sound_length(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_relative__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("Yse")]
  public static extern bool sound_relative__SWIG_1(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_doppler__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("Yse")]
  public static extern bool sound_doppler__SWIG_1(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_pan2D__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("Yse")]
  public static extern bool sound_pan2D__SWIG_1(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern bool sound_isStreaming(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern bool sound_isReady(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_occlusion__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("Yse")]
  public static extern bool sound_occlusion__SWIG_1(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void sound_moveTo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern void sound_setDSP(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SoundTests expects a null result here when no DSP object was set.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr sound_getDSP(HandleRef jarg1);

  /// <summary>
  /// new_reverb has a one-bool form and a no-argument form; ReverbTests shows a reverb from the
  /// latter is not valid until reverb_create runs.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr new_reverb__SWIG_0(bool jarg1);

  [DllImport("Yse")]
  public static extern IntPtr new_reverb__SWIG_1();

  [DllImport("Yse")]
  public static extern void delete_reverb(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void reverb_create(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern bool reverb_isValid(HandleRef jarg1);

  /// <summary>
  /// Every reverb set entry returns a native pointer so setters chain, while its get counterpart
  /// returns the stored value.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr reverb_setPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Yse")]
  public static extern IntPtr reverb_getPosition(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern IntPtr reverb_setSize(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float reverb_getSize(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern IntPtr reverb_setRollOff(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float reverb_getRollOff(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern IntPtr reverb_setActive(HandleRef jarg1, bool jarg2);

  [DllImport("Yse")]
  public static extern bool reverb_getActive(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern IntPtr reverb_setRoomSize(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float reverb_getRoomSize(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern IntPtr reverb_setDamping(HandleRef jarg1, float jarg2);

  [DllImport("Yse")]
  public static extern float reverb_getDamping(HandleRef jarg1);

  /// <summary>
  /// The first float is read back by getDry and the second by getWet, as 0.7 and 0.2 in
  /// ReverbTests.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr reverb_setDryWetBalance(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("Yse")]
  public static extern float reverb_getWet(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern float reverb_getDry(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern IntPtr reverb_setModulation(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("Yse")]
  public static extern float reverb_getModulationFrequency(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern float reverb_getModulationWidth(HandleRef jarg1);

  /// <summary>
  /// Takes an index, a time and a gain; ReverbTests shows index 2 stored and index 4 left reading
  /// 0.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr reverb_setReflection(HandleRef jarg1, int jarg2, int jarg3, float jarg4);

  [DllImport("Yse")]
  public static extern int reverb_getReflectionTime(HandleRef jarg1, int jarg2);

  [DllImport("Yse")]
  public static extern float reverb_getReflectionGain(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes an int; REVERB_PRESET values run from 0 for REVERB_OFF to 4 for REVERB_CAVE.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr reverb_setPreset(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Wraps a native patcher object pointer of the kind patcher.CreateObject returns; a null holder
  /// arrives as a zero pointer.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr new_pHandle(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern void delete_pHandle(HandleRef jarg1);

  /// <summary>
  /// Type gives the bare object type, while GetName also carries parameters set by SetParams, as in
  /// "~sine 440".
  /// </summary>
  [DllImport("Yse")]
  public static extern string pHandle_Type(HandleRef jarg1);

  /// <summary>
  /// The data setters take an inlet number first, then the value; SetBang takes only the inlet.
  /// </summary>
  [DllImport("Yse")]
  public static extern void pHandle_SetBang(HandleRef jarg1, uint jarg2);

  [DllImport("Yse")]
  public static extern void pHandle_SetIntData(HandleRef jarg1, uint jarg2, int jarg3);

  [DllImport("Yse")]
  public static extern void pHandle_SetFloatData(HandleRef jarg1, uint jarg2, float jarg3);

  /// <summary>
  /// The list is one space-separated string; a null string ends in ArgumentNullException in
  /// PatcherTests.
  /// </summary>
  [DllImport("Yse")]
  public static extern void pHandle_SetListData(HandleRef jarg1, uint jarg2, string jarg3);

  [DllImport("Yse")]
  public static extern void pHandle_SetParams(HandleRef jarg1, string jarg2);

  /// <summary>
  /// An unset property comes back as an empty string in PatcherTests.
  /// </summary>
  [DllImport("Yse")]
  public static extern string pHandle_GetGuiProperty(HandleRef jarg1, string jarg2);

  [DllImport("Yse")]
  public static extern void pHandle_SetGuiProperty(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("Yse")]
  public static extern int pHandle_GetInputs(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern int pHandle_GetOutputs(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern bool pHandle_IsDSPInput(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns an int that maps onto OUT_TYPE, 0 for INVALID through 5 for BUFFER.
  /// </summary>
  [DllImport("Yse")]
  public static extern int pHandle_OutputDataType(HandleRef jarg1, uint jarg2);

  [DllImport("Yse")]
  public static extern string pHandle_GetName(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern string pHandle_GetParams(HandleRef jarg1);

  /// <summary>
  /// IDs are unsigned; PatcherTests sees 1 and 2 for the first two objects a patcher creates.
  /// </summary>
  [DllImport("Yse")]
  public static extern uint pHandle_GetID(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern uint pHandle_GetConnections(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Indexes first by outlet, then by connection on that outlet, and returns the target's object
  /// ID; an index with no connection reads 0 in PatcherTests.
  /// </summary>
  [DllImport("Yse")]
  public static extern uint pHandle_GetConnectionTarget(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("Yse")]
  public static extern uint pHandle_GetConnectionTargetInlet(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("Yse")]
  public static extern string pHandle_GetGuiValue(HandleRef jarg1);

  /// <summary>
  /// channel and patcher call their delete entry only when they own the object, clearing
  /// swigCMemOwn first, so Dispose and the finalizer together free it at most once.
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr new_channel();

  [DllImport("Yse")]
  public static extern void delete_channel(HandleRef jarg1);

  [DllImport("Yse")]
  public static extern IntPtr new_patcher();

  [DllImport("Yse")]
  public static extern void delete_patcher(HandleRef jarg1);

  /// <summary>
  /// Takes the object type as text, such as "~sine" or "message".
  /// </summary>
  [DllImport("Yse")]
  public static extern IntPtr patcher_CreateObject(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Arguments run source object, outlet, target object, inlet, matching patcher.Connect.
  /// </summary>
  [DllImport("Yse")]
  public static extern void patcher_Connect(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4, uint jarg5);

}
}
