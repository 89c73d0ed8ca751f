/*
 * Holds a native vector of bytes behind a HandleRef and routes construction, element access,
 * arithmetic, comparison and formatting through IOLinkPINVOKE entry points. Most members make a
 * single native call and then rethrow whatever exception the native side left pending.
 * Vector-valued results are wrapped as new owning objects. swigCMemOwn governs whether Dispose or
 * the finalizer deletes the native memory, and swigRelease transfers that duty to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector4u8 : IDisposable {
  /// <summary>
  /// Native pointer wrapped together with this object; HandleRef keeps the wrapper alive for each
  /// interop call so finalization cannot race it. It becomes zero after dispose or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper is responsible for deleting the native object; false for borrowed
  /// pointers and after a release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; ownership follows cMemoryOwn exactly, so a false value
  /// leaves deletion to whoever created the pointer.
  /// </summary>
  public Vector4u8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, letting the operators pass a null operand on to native code
  /// without touching it.
  /// </summary>
  public static HandleRef getCPtr(Vector4u8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: the flag is cleared first so the following Dispose only zeroes this
  /// wrapper's handle, and the handle read beforehand is returned. This throws for a non-owning
  /// wrapper and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(Vector4u8 obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Vector4u8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The instance lock serializes explicit disposal and finalization. Clearing the flag before the
  /// delete and zeroing the handle afterwards make a second call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector4u8(swigCPtr);
        }
        // Zeroed even when the memory was borrowed, so the wrapper no longer refers to the native
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native vector is created by this() before validation, and the byte count must equal
  /// Size(). For example, if Size() reports 4, new Vector4u8(10, 20, 30, 40) copies those bytes in
  /// order, while five bytes throw ArgumentException and leave the fresh allocation to the
  /// finalizer.
  /// </summary>
  public Vector4u8(params byte [] values) : this() {
    if (values.Length != Size())
      throw new ArgumentException("Invalid values count for Vector4u8", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Non-null objects of other types fail the as cast and compare unequal; only two Vector4u8
  /// instances reach the native comparison.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var p = obj as Vector4u8;
    // The object cast forces a reference check instead of calling the overloaded operator again.
    if ((object)p == null)
      return false;
    return InternalEqual(this, p);
  }

  /// <summary>
  /// The operators resolve to this typed overload; a null argument returns false without a native
  /// call.
  /// </summary>
  private bool Equals(Vector4u8 other) {
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two null references are equal and a null left operand never equals a vector; a null right
  /// operand is rejected inside Equals.
  /// </summary>
  public static bool operator ==(Vector4u8 v1, Vector4u8 v2) {
    if ((object)v1 == null)
      return (object)v2 == null;
    return v1.Equals(v2);
  }

  /// <summary>
  /// Null cases invert those of ==: both null gives false, and only one null gives true.
  /// </summary>
  public static bool operator !=(Vector4u8 v1, Vector4u8 v2) {
    if ((object)v1 == null)
      return (object)v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Every arithmetic operator returns a newly allocated, owning wrapper; temporaries in chained
  /// expressions wait for their finalizers.
  /// </summary>
  public static Vector4u8 operator +(Vector4u8 v1, Vector4u8 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector4u8 operator -(Vector4u8 v1, Vector4u8 v2) {
    return InternalMinus(v1, v2);
  }

  /// <summary>
  /// Scalar operands are bytes, so a scalar such as 300 does not convert implicitly to this
  /// parameter type and must be cast.
  /// </summary>
  public static Vector4u8 operator *(Vector4u8 v, byte value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Argument order is swapped, so both scalar multiplication forms hit the same native overload.
  /// </summary>
  public static Vector4u8 operator *(byte value, Vector4u8 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector4u8 operator /(Vector4u8 v, byte value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Element-wise versus other semantics are decided by the separate vector-by-vector native
  /// overloads, not here.
  /// </summary>
  public static Vector4u8 operator *(Vector4u8 v1, Vector4u8 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector4u8 operator /(Vector4u8 v1, Vector4u8 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// The four ordering operators each make an independent native call; managed code derives none
  /// from another.
  /// </summary>
  public static bool operator <(Vector4u8 v1, Vector4u8 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator <=(Vector4u8 v1, Vector4u8 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator >(Vector4u8 v1, Vector4u8 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >=(Vector4u8 v1, Vector4u8 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// Indexes with uint through At and SetAt; bounds are not checked in managed code, and native
  /// errors are rethrown after the call.
  /// </summary>
  public byte this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  /// <summary>
  /// Builds an owned vector natively from one byte value.
  /// </summary>
  public static Vector4u8 CreateUniform(byte value) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Vector4u8_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The owned native pointer is stored by the chained constructor before the pending exception
  /// check, so a throw leaves cleanup to the finalizer.
  /// </summary>
  public Vector4u8() : this(IOLinkPINVOKE.new_Vector4u8__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy-style constructors allocate a fresh owned vector from the source handle; null sources
  /// travel as zero handles.
  /// </summary>
  public Vector4u8(VectorXu8 other) : this(IOLinkPINVOKE.new_Vector4u8__SWIG_1(VectorXu8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4u8(VectorXu8 other, byte padding) : this(IOLinkPINVOKE.new_Vector4u8__SWIG_2(VectorXu8.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4u8(Vector4u8 other) : this(IOLinkPINVOKE.new_Vector4u8__SWIG_3(Vector4u8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native element count; the params constructor compares its argument length with this value.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector4u8_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte At(uint index) {
    byte ret = IOLinkPINVOKE.Vector4u8_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, byte value) {
    IOLinkPINVOKE.Vector4u8_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector4u8_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector4u8_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.Vector4u8_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector4u8_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result type is byte, the same as the elements, unlike SquaredLength and Length, which
  /// return double.
  /// </summary>
  public byte Dot(Vector4u8 v) {
    byte ret = IOLinkPINVOKE.Vector4u8_Dot(swigCPtr, Vector4u8.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4u8 Cross(Vector4u8 v) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Vector4u8_Cross(swigCPtr, Vector4u8.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector4u8 v1, Vector4u8 v2) {
    bool ret = IOLinkPINVOKE.Vector4u8_InternalEqual(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4u8 InternalPlus(Vector4u8 v1, Vector4u8 v2) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Vector4u8_InternalPlus(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4u8 InternalMinus(Vector4u8 v1, Vector4u8 v2) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Vector4u8_InternalMinus(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4u8 InternalMultiplies(Vector4u8 v, byte value) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Vector4u8_InternalMultiplies__SWIG_0(Vector4u8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The divide and comparison helpers are public while the equality, plus, minus and multiply
  /// helpers are private; the public ones can be called without the operators.
  /// </summary>
  public static Vector4u8 InternalDivides(Vector4u8 v, byte value) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Vector4u8_InternalDivides__SWIG_0(Vector4u8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4u8 InternalMultiplies(Vector4u8 v1, Vector4u8 v2) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Vector4u8_InternalMultiplies__SWIG_1(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4u8 InternalDivides(Vector4u8 v1, Vector4u8 v2) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Vector4u8_InternalDivides__SWIG_1(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector4u8 v1, Vector4u8 v2) {
    bool ret = IOLinkPINVOKE.Vector4u8_InternalLess(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector4u8 v1, Vector4u8 v2) {
    bool ret = IOLinkPINVOKE.Vector4u8_InternalLessEqual(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector4u8 v1, Vector4u8 v2) {
    bool ret = IOLinkPINVOKE.Vector4u8_InternalGreater(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector4u8 v1, Vector4u8 v2) {
    bool ret = IOLinkPINVOKE.Vector4u8_InternalGreaterEqual(Vector4u8.getCPtr(v1), Vector4u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte array is pinned for the duration of the native copy so the garbage collector cannot
  /// relocate it; the raw pointer must not outlive the fixed block.
  /// </summary>
  private void InternalCopy(byte[] values, uint count) {
    unsafe {
      fixed (byte * p_values = values) {
        IOLinkPINVOKE.Vector4u8_InternalCopy(swigCPtr, (IntPtr)p_values, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

}

}
