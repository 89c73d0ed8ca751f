/*
 * Converts a native variant value into managed scalars and arrays through interop calls, and wraps
 * a native converter instance in a disposable object. Every conversion is static: it gets the
 * native handle with VariantDataValue.getCPtr, calls the matching IOLinkPINVOKE entry point, then
 * rethrows any exception the interop layer left pending before returning. Array conversions have
 * three layers. An allocating overload sizes a new array from variant.Count, a buffer overload
 * passes the array's own length as the count, and a private overload pins the array and hands its
 * address to native code. The instance part only manages the native object's lifetime and
 * ownership.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class VariantDataValueConverter : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as the HandleRef wrapper, which keeps the managed
  /// wrapper reachable for the length of any interop call that receives it. Reset to a zero handle
  /// once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose and swigRelease
  /// clear it before anything else, so the native delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose or the finalizer deletes
  /// it; with false, this wrapper only forgets the pointer when disposed.
  /// </summary>
  public VariantDataValueConverter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the handle for interop calls. A null wrapper maps to a zero handle instead of
  /// throwing, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(VariantDataValueConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose zeroes the handle without deleting the native object, and the saved handle is
  /// returned. Throws if this wrapper does not own the memory; a null argument yields a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(VariantDataValueConverter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers never disposed. Dispose(bool) does the same work whichever flag it
  /// gets.
  /// </summary>
  ~VariantDataValueConverter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Native cleanup has already run, so the finalizer is skipped for this object.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls. Together with the zero-handle check, it turns
    // repeated calls into no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a non-owning one just drops the
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VariantDataValueConverter(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed whether or not it owned the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Fills a caller-supplied buffer and returns the uint from native code. The count sent is
  /// values.Length, so an 8-element array sends 8. A null array throws NullReferenceException on
  /// values.Length before any native call.
  /// </summary>
  public static uint ToInt8Array(VariantDataValue variant, sbyte[] values) {
    return ToInt8Array(variant, values, (uint)values.Length);
  }

  /// <summary>
  /// Sizes the array from variant.Count, fills it through the buffer overload and discards the
  /// returned uint, so any element native code leaves unwritten stays 0. With Count 3 this
  /// allocates sbyte[3] and passes count 3. With Count 0 the empty array pins to a zero pointer and
  /// count 0 is sent.
  /// </summary>
  public static sbyte[] ToInt8Array(VariantDataValue variant) {
    uint count = variant.Count;
    sbyte[] values = new sbyte[count];
    ToInt8Array(variant, values);
    return values;
  }

  public static uint ToInt16Array(VariantDataValue variant, short[] values) {
    return ToInt16Array(variant, values, (uint)values.Length);
  }

  /// <summary>
  /// Same Count, allocate and fill sequence as the sbyte version, with short elements.
  /// </summary>
  public static short[] ToInt16Array(VariantDataValue variant) {
    uint count = variant.Count;
    short[] values = new short[count];
    ToInt16Array(variant, values);
    return values;
  }

  public static uint ToInt32Array(VariantDataValue variant, int[] values) {
    return ToInt32Array(variant, values, (uint)values.Length);
  }

  public static int[] ToInt32Array(VariantDataValue variant) {
    uint count = variant.Count;
    int[] values = new int[count];
    ToInt32Array(variant, values);
    return values;
  }

  public static uint ToInt64Array(VariantDataValue variant, long[] values) {
    return ToInt64Array(variant, values, (uint)values.Length);
  }

  /// <summary>
  /// Allocation size comes from variant.Count, not from the element width; Count 4 gives long[4]
  /// and a native count of 4.
  /// </summary>
  public static long[] ToInt64Array(VariantDataValue variant) {
    uint count = variant.Count;
    long[] values = new long[count];
    ToInt64Array(variant, values);
    return values;
  }

  public static uint ToUint8Array(VariantDataValue variant, byte[] values) {
    return ToUint8Array(variant, values, (uint)values.Length);
  }

  public static byte[] ToUint8Array(VariantDataValue variant) {
    uint count = variant.Count;
    byte[] values = new byte[count];
    ToUint8Array(variant, values);
    return values;
  }

  public static uint ToUint16Array(VariantDataValue variant, ushort[] values) {
    return ToUint16Array(variant, values, (uint)values.Length);
  }

  public static ushort[] ToUint16Array(VariantDataValue variant) {
    uint count = variant.Count;
    ushort[] values = new ushort[count];
    ToUint16Array(variant, values);
    return values;
  }

  public static uint ToUint32Array(VariantDataValue variant, uint[] values) {
    return ToUint32Array(variant, values, (uint)values.Length);
  }

  /// <summary>
  /// uint result array; here the discarded return value has the same type as the elements, so don't
  /// confuse the two.
  /// </summary>
  public static uint[] ToUint32Array(VariantDataValue variant) {
    uint count = variant.Count;
    uint[] values = new uint[count];
    ToUint32Array(variant, values);
    return values;
  }

  public static uint ToUint64Array(VariantDataValue variant, ulong[] values) {
    return ToUint64Array(variant, values, (uint)values.Length);
  }

  public static ulong[] ToUint64Array(VariantDataValue variant) {
    uint count = variant.Count;
    ulong[] values = new ulong[count];
    ToUint64Array(variant, values);
    return values;
  }

  public static uint ToFloatArray(VariantDataValue variant, float[] values) {
    return ToFloatArray(variant, values, (uint)values.Length);
  }

  /// <summary>
  /// Float version of the Count, allocate and fill sequence.
  /// </summary>
  public static float[] ToFloatArray(VariantDataValue variant) {
    uint count = variant.Count;
    float[] values = new float[count];
    ToFloatArray(variant, values);
    return values;
  }

  public static uint ToDoubleArray(VariantDataValue variant, double[] values) {
    return ToDoubleArray(variant, values, (uint)values.Length);
  }

  public static double[] ToDoubleArray(VariantDataValue variant) {
    uint count = variant.Count;
    double[] values = new double[count];
    ToDoubleArray(variant, values);
    return values;
  }

  public static uint ToStringArray(VariantDataValue variant, string[] values) {
    return ToStringArray(variant, values, (uint)values.Length);
  }

  /// <summary>
  /// Same pattern for strings, except that slots native code does not fill stay null rather than 0.
  /// </summary>
  public static string[] ToStringArray(VariantDataValue variant) {
    uint count = variant.Count;
    string[] values = new string[count];
    ToStringArray(variant, values);
    return values;
  }

  /// <summary>
  /// Converts a single variant value to sbyte in native code. The pending-exception check follows
  /// every call, so a failure inside the conversion surfaces as a managed exception rather than as
  /// the returned value.
  /// </summary>
  public static sbyte ToInt8(VariantDataValue value) {
    sbyte ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt8__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static short ToInt16(VariantDataValue value) {
    short ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt16__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int ToInt32(VariantDataValue value) {
    int ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt32__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static long ToInt64(VariantDataValue value) {
    long ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt64__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned byte conversion; the value comes back from the native entry point without further
  /// checks or casts here.
  /// </summary>
  public static byte ToUint8(VariantDataValue value) {
    byte ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint8__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ushort ToUint16(VariantDataValue value) {
    ushort ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint16__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint ToUint32(VariantDataValue value) {
    uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint32__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ulong ToUint64(VariantDataValue value) {
    ulong ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint64__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float ToFloat(VariantDataValue value) {
    float ret = IOLinkPINVOKE.VariantDataValueConverter_ToFloat__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double conversion, same call-then-check sequence as the other scalar reads.
  /// </summary>
  public static double ToDouble(VariantDataValue value) {
    double ret = IOLinkPINVOKE.VariantDataValueConverter_ToDouble__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static overload taking a VariantDataValue. It sits beside the parameterless instance ToString
  /// inherited from object and does not replace it.
  /// </summary>
  public static string ToString(VariantDataValue value) {
    string ret = IOLinkPINVOKE.VariantDataValueConverter_ToString__SWIG_0(VariantDataValue.getCPtr(value));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins values, so the garbage collector cannot move the array while native code uses the
  /// raw address. The pointer is valid only inside the block, which is why the interop call and the
  /// exception check both sit in it. For a null or empty array, C# makes the pinned pointer zero.
  /// </summary>
  private static uint ToInt8Array(VariantDataValue variant, sbyte[] values, uint count) {
    unsafe {
      fixed (sbyte* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt8Array(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// Same pinned fill for short elements; count always arrives from the public overload, so it
  /// equals values.Length.
  /// </summary>
  private static uint ToInt16Array(VariantDataValue variant, short[] values, uint count) {
    unsafe {
      fixed (short* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt16Array(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  private static uint ToInt32Array(VariantDataValue variant, int[] values, uint count) {
    unsafe {
      fixed (int* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt32Array(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  private static uint ToInt64Array(VariantDataValue variant, long[] values, uint count) {
    unsafe {
      fixed (long* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt64Array(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// Byte version of the pinned fill; the address passed points at the first element of the array.
  /// </summary>
  private static uint ToUint8Array(VariantDataValue variant, byte[] values, uint count) {
    unsafe {
      fixed (byte* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint8Array(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  private static uint ToUint16Array(VariantDataValue variant, ushort[] values, uint count) {
    unsafe {
      fixed (ushort* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint16Array(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  private static uint ToUint32Array(VariantDataValue variant, uint[] values, uint count) {
    unsafe {
      fixed (uint* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint32Array(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  private static uint ToUint64Array(VariantDataValue variant, ulong[] values, uint count) {
    unsafe {
      fixed (ulong* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint64Array(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  private static uint ToFloatArray(VariantDataValue variant, float[] values, uint count) {
    unsafe {
      fixed (float* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToFloatArray(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// Double version; the pointer is cast to IntPtr because the interop declaration takes an untyped
  /// address.
  /// </summary>
  private static uint ToDoubleArray(VariantDataValue variant, double[] values, uint count) {
    unsafe {
      fixed (double* pValues = values) {
        uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToDoubleArray(VariantDataValue.getCPtr(variant), (IntPtr)pValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// Strings are not pinned. The managed string array goes straight to the interop declaration,
  /// which handles its marshalling, with the same count the other array paths use.
  /// </summary>
  private static uint ToStringArray(VariantDataValue variant, string[] values, uint count) {
    uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToStringArray(VariantDataValue.getCPtr(variant), values, count);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexed overload: the index is passed with the handle to a separate native entry point from
  /// the single-argument ToInt8. The index is not checked against variant.Count here.
  /// </summary>
  public static sbyte ToInt8(VariantDataValue variant, uint index) {
    sbyte ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt8__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static short ToInt16(VariantDataValue variant, uint index) {
    short ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt16__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int ToInt32(VariantDataValue variant, uint index) {
    int ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt32__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static long ToInt64(VariantDataValue variant, uint index) {
    long ret = IOLinkPINVOKE.VariantDataValueConverter_ToInt64__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte ToUint8(VariantDataValue variant, uint index) {
    byte ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint8__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ushort ToUint16(VariantDataValue variant, uint index) {
    ushort ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint16__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexed uint read; any exception left pending by the native side is rethrown before the value
  /// is returned.
  /// </summary>
  public static uint ToUint32(VariantDataValue variant, uint index) {
    uint ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint32__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ulong ToUint64(VariantDataValue variant, uint index) {
    ulong ret = IOLinkPINVOKE.VariantDataValueConverter_ToUint64__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float ToFloat(VariantDataValue variant, uint index) {
    float ret = IOLinkPINVOKE.VariantDataValueConverter_ToFloat__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double ToDouble(VariantDataValue variant, uint index) {
    double ret = IOLinkPINVOKE.VariantDataValueConverter_ToDouble__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexed string read; as with the other indexed reads, a pending native exception replaces the
  /// return value.
  /// </summary>
  public static string ToString(VariantDataValue variant, uint index) {
    string ret = IOLinkPINVOKE.VariantDataValueConverter_ToString__SWIG_1(VariantDataValue.getCPtr(variant), index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native converter and wraps it as owner, so Dispose or the finalizer deletes it.
  /// If creation left an exception pending, it is thrown after the wrapper has been built.
  /// </summary>
  public VariantDataValueConverter() : this(IOLinkPINVOKE.new_VariantDataValueConverter(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
