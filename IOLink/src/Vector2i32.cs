/*
 * Wraps a native 32-bit integer vector behind a HandleRef pointer, forwarding operations to
 * IOLinkPINVOKE and rethrowing any exception the native side leaves pending after each call.
 * Operators, Cross and CreateUniform return new wrappers that own their results. Ownership,
 * tracked by a flag, determines whether Dispose or the finalizer deletes the native object.
 * swigRelease transfers it to the caller and empties the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
  
public class Vector2i32 : IDisposable {
  /// <summary>
  /// Native object address; as a HandleRef it keeps this wrapper alive during P/Invoke calls. It
  /// becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object; cleared by Dispose and swigRelease so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; cMemoryOwn decides whether disposing this wrapper deletes
  /// the native object.
  /// </summary>
  public Vector2i32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so native functions get a null pointer rather than this call
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(Vector2i32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the memory. It clears ownership before Dispose so the native
  /// object survives, and returns its pointer for the new owner. A null argument gives a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(Vector2i32 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only if Dispose was skipped; it frees owned native memory on collection.
  /// </summary>
  ~Vector2i32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call repeatedly: the lock serializes callers, and after the first call the handle is
  /// zero so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2i32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Calls the default constructor before validating, then requires exactly Size() values. For
  /// example, with a Size() of 2, new Vector2i32(5) throws ArgumentException.
  /// </summary>
  public Vector2i32(params int[] values) : this() {
    if (values.Length != Size())
      throw new System.ArgumentException("Invalid values count for Vector2i32", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Returns false for null or a non-Vector2i32 argument; otherwise native code compares the two
  /// vectors.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;
    Vector2i32 o = obj as Vector2i32;
    if ((object)o == null) return false;
    return InternalEqual(this, o);
  }

  private bool Equals(Vector2i32 other) {
    if ((object)other == null) return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// null == null is true and null == v is false; with a non-null left side, comparison goes
  /// through the typed Equals.
  /// </summary>
  public static bool operator ==(Vector2i32 v1, Vector2i32 v2) {
    if ((object)v1 == null) return ((object)v2 == null) ? true : false;
    return v1.Equals(v2);
  }

  /// <summary>
  /// Exact negation of ==, including the null cases.
  /// </summary>
  public static bool operator !=(Vector2i32 v1, Vector2i32 v2) {
    if ((object)v1 == null) return ((object)v2 != null) ? true : false;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Operators allocate a fresh owned native vector for each result, so chained expressions create
  /// intermediates that are freed by the finalizer unless disposed.
  /// </summary>
  public static Vector2i32 operator +(Vector2i32 v1, Vector2i32 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector2i32 operator -(Vector2i32 v1, Vector2i32 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector2i32 operator *(Vector2i32 v, int value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Scalar-first form swaps its arguments into the same helper, giving the same result as v *
  /// value.
  /// </summary>
  public static Vector2i32 operator *(int value, Vector2i32 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector2i32 operator /(Vector2i32 v, int value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Component operations between two vectors call native overloads distinct from the scalar ones.
  /// </summary>
  public static Vector2i32 operator *(Vector2i32 v1, Vector2i32 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector2i32 operator /(Vector2i32 v1, Vector2i32 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Comparison results come from native code; null operands become zero handles through getCPtr.
  /// </summary>
  public static bool operator <(Vector2i32 v1, Vector2i32 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator <=(Vector2i32 v1, Vector2i32 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator >(Vector2i32 v1, Vector2i32 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >=(Vector2i32 v1, Vector2i32 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// Uses an unsigned index, ruling out negative values; out-of-range handling is whatever the
  /// native At and SetAt record as a pending exception.
  /// </summary>
  public int this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  /// <summary>
  /// Returns a new owned vector built natively from one int.
  /// </summary>
  public static Vector2i32 CreateUniform(int value) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Vector2i32_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs after the pointer is wrapped, so an owning wrapper exists
  /// even when construction reports an error.
  /// </summary>
  public Vector2i32() : this(IOLinkPINVOKE.new_Vector2i32__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2i32(VectorXi32 other) : this(IOLinkPINVOKE.new_Vector2i32__SWIG_1(VectorXi32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands padding to native code along with the source vector.
  /// </summary>
  public Vector2i32(VectorXi32 other, int padding) : this(IOLinkPINVOKE.new_Vector2i32__SWIG_2(VectorXi32.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2i32(Vector2i32 other) : this(IOLinkPINVOKE.new_Vector2i32__SWIG_3(Vector2i32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native component count; the params constructor compares the argument count with it.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2i32_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int At(uint index) {
    int ret = IOLinkPINVOKE.Vector2i32_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, int value) {
    IOLinkPINVOKE.Vector2i32_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2i32_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2i32_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Modifies this vector in place; nothing is returned.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2i32_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2i32_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dot product is returned as int, while SquaredLength and Length are returned as double.
  /// </summary>
  public int Dot(Vector2i32 v) {
    int ret = IOLinkPINVOKE.Vector2i32_Dot(swigCPtr, Vector2i32.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2i32 Cross(Vector2i32 v) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Vector2i32_Cross(swigCPtr, Vector2i32.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Common path for Equals and the equality operators.
  /// </summary>
  private static bool InternalEqual(Vector2i32 v1, Vector2i32 v2) {
    bool ret = IOLinkPINVOKE.Vector2i32_InternalEqual(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2i32 InternalPlus(Vector2i32 v1, Vector2i32 v2) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Vector2i32_InternalPlus(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2i32 InternalMinus(Vector2i32 v1, Vector2i32 v2) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Vector2i32_InternalMinus(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2i32 InternalMultiplies(Vector2i32 v, int value) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Vector2i32_InternalMultiplies__SWIG_0(Vector2i32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared public, so it can be called directly as well as through the / operator.
  /// </summary>
  public static Vector2i32 InternalDivides(Vector2i32 v, int value) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Vector2i32_InternalDivides__SWIG_0(Vector2i32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2i32 InternalMultiplies(Vector2i32 v1, Vector2i32 v2) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Vector2i32_InternalMultiplies__SWIG_1(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2i32 InternalDivides(Vector2i32 v1, Vector2i32 v2) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Vector2i32_InternalDivides__SWIG_1(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector2i32 v1, Vector2i32 v2) {
    bool ret = IOLinkPINVOKE.Vector2i32_InternalLess(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2i32 v1, Vector2i32 v2) {
    bool ret = IOLinkPINVOKE.Vector2i32_InternalLessEqual(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2i32 v1, Vector2i32 v2) {
    bool ret = IOLinkPINVOKE.Vector2i32_InternalGreater(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2i32 v1, Vector2i32 v2) {
    bool ret = IOLinkPINVOKE.Vector2i32_InternalGreaterEqual(Vector2i32.getCPtr(v1), Vector2i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pins the array for the duration of the native call; the raw pointer must not be used outside
  /// the fixed block, since the garbage collector may move the array afterward.
  /// </summary>
  private void InternalCopy(int[] values, uint count) {
    unsafe {
      fixed (int *pinned_values = values) {
        IOLinkPINVOKE.Vector2i32_InternalCopy(swigCPtr, (IntPtr)pinned_values, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

}

}
