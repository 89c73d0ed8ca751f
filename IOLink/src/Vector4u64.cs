/*
 * Wraps a native vector of unsigned 64-bit values held behind a HandleRef, and passes
 * construction, element access, arithmetic, comparison and formatting to IOLinkPINVOKE entry
 * points. Most members make one native call and then rethrow any exception the native side left
 * pending, so native errors surface as managed exceptions right after the call. Results that are
 * vectors come back as new wrappers that own their native object. swigCMemOwn decides whether
 * Dispose or the finalizer deletes that object, and swigRelease hands the handle to a caller who
 * takes over freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector4u64 : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the whole
  /// interop call, so the finalizer cannot free the native object in the middle of one. It is
  /// zeroed once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose; false for borrowed pointers
  /// and after ownership has been released.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, Dispose only forgets the handle and
  /// never deletes the native object.
  /// </summary>
  public Vector4u64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields a zero handle for null, so the static helpers can pass null operands on to native calls
  /// without dereferencing them.
  /// </summary>
  public static HandleRef getCPtr(Vector4u64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native object to the caller. The flag is cleared before Dispose, so Dispose
  /// zeroes this wrapper's handle without deleting anything, and the copy taken beforehand is
  /// returned. This throws if the wrapper does not own the memory; a null argument gives a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(Vector4u64 obj) {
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
  /// Finalizer path: if the wrapper was never disposed explicitly, Dispose(bool) deletes an owned
  /// native object here.
  /// </summary>
  ~Vector4u64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the handle is already zero, so running the finalizer as well would
    // do nothing.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance keeps an explicit Dispose and the finalizer from deleting the same
  /// pointer twice. The flag is cleared before the delete and the handle is zeroed afterwards, so a
  /// repeated call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector4u64(swigCPtr);
        }
        // The handle is reset for borrowed pointers too, so the wrapper reads as empty after
        // disposal whether or not it owned the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor, so a native vector is allocated first, and then
  /// checks the argument count against the native Size(). For example, if Size() reports 4, passing
  /// 1, 2, 3 throws ArgumentException, while 1, 2, 3, 4 is copied in that order. If the throw
  /// happens, the owned native allocation is left for the finalizer to free.
  /// </summary>
  public Vector4u64(params ulong [] values) : this() {
    if (values.Length != Size())
      throw new ArgumentException("Invalid values count for Vector4u64", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Value equality is decided natively. Null, or any object that is not a Vector4u64 (the as cast
  /// yields null), compares unequal.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var p = obj as Vector4u64;
    // Casting to object compares references and avoids recursing into the overloaded == operator.
    if ((object)p == null)
      return false;
    return InternalEqual(this, p);
  }

  /// <summary>
  /// Typed overload that the operators below resolve to; it returns false for null before crossing
  /// into native code.
  /// </summary>
  private bool Equals(Vector4u64 other) {
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// A null on the left is settled here: two nulls are equal, and null against a non-null vector is
  /// not. A null on the right reaches Equals, which returns false.
  /// </summary>
  public static bool operator ==(Vector4u64 v1, Vector4u64 v2) {
    if ((object)v1 == null)
      return (object)v2 == null;
    return v1.Equals(v2);
  }

  /// <summary>
  /// Mirror of ==: two nulls give false, and exactly one null gives true.
  /// </summary>
  public static bool operator !=(Vector4u64 v1, Vector4u64 v2) {
    if ((object)v1 == null)
      return (object)v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Each arithmetic operator allocates a new owned native vector for its result. In a chained
  /// expression such as a + b - c, the intermediate wrapper is never disposed and is freed only by
  /// its finalizer.
  /// </summary>
  public static Vector4u64 operator +(Vector4u64 v1, Vector4u64 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector4u64 operator -(Vector4u64 v1, Vector4u64 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector4u64 operator *(Vector4u64 v, ulong value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// The scalar-first form swaps its arguments, so value * v and v * value go through the same
  /// native call.
  /// </summary>
  public static Vector4u64 operator *(ulong value, Vector4u64 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector4u64 operator /(Vector4u64 v, ulong value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Vector-by-vector product and quotient use their own native overloads, separate from the scalar
  /// ones.
  /// </summary>
  public static Vector4u64 operator *(Vector4u64 v1, Vector4u64 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector4u64 operator /(Vector4u64 v1, Vector4u64 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Each ordering operator is its own native call; none is derived from another in managed code,
  /// so how they relate to each other depends on the native implementations.
  /// </summary>
  public static bool operator <(Vector4u64 v1, Vector4u64 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator <=(Vector4u64 v1, Vector4u64 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator >(Vector4u64 v1, Vector4u64 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >=(Vector4u64 v1, Vector4u64 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// Indexer over At and SetAt. The managed side does no range check; any error the native side
  /// reports is thrown after the call.
  /// </summary>
  public ulong this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  /// <summary>
  /// Factory that builds an owned vector natively from a single value.
  /// </summary>
  public static Vector4u64 CreateUniform(ulong value) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Vector4u64_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates the native vector. The chained constructor has already stored the owned pointer
  /// before the pending check runs, so a throw here still leaves the allocation for the finalizer.
  /// </summary>
  public Vector4u64() : this(IOLinkPINVOKE.new_Vector4u64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each copy-style constructor allocates a new owned native vector from the source's handle; a
  /// null source is passed on as a zero handle.
  /// </summary>
  public Vector4u64(VectorXu64 other) : this(IOLinkPINVOKE.new_Vector4u64__SWIG_1(VectorXu64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4u64(VectorXu64 other, ulong padding) : this(IOLinkPINVOKE.new_Vector4u64__SWIG_2(VectorXu64.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4u64(Vector4u64 other) : this(IOLinkPINVOKE.new_Vector4u64__SWIG_3(Vector4u64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Element count as the native side reports it; the params constructor validates its argument
  /// count against this value.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector4u64_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong At(uint index) {
    ulong ret = IOLinkPINVOKE.Vector4u64_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, ulong value) {
    IOLinkPINVOKE.Vector4u64_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector4u64_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector4u64_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.Vector4u64_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector4u64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the element type ulong, whereas SquaredLength and Length return double.
  /// </summary>
  public ulong Dot(Vector4u64 v) {
    ulong ret = IOLinkPINVOKE.Vector4u64_Dot(swigCPtr, Vector4u64.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4u64 Cross(Vector4u64 v) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Vector4u64_Cross(swigCPtr, Vector4u64.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector4u64 v1, Vector4u64 v2) {
    bool ret = IOLinkPINVOKE.Vector4u64_InternalEqual(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4u64 InternalPlus(Vector4u64 v1, Vector4u64 v2) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Vector4u64_InternalPlus(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4u64 InternalMinus(Vector4u64 v1, Vector4u64 v2) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Vector4u64_InternalMinus(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4u64 InternalMultiplies(Vector4u64 v, ulong value) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Vector4u64_InternalMultiplies__SWIG_0(Vector4u64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the equality, plus, minus and multiply helpers, the divide and comparison helpers are
  /// public and can be called directly.
  /// </summary>
  public static Vector4u64 InternalDivides(Vector4u64 v, ulong value) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Vector4u64_InternalDivides__SWIG_0(Vector4u64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4u64 InternalMultiplies(Vector4u64 v1, Vector4u64 v2) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Vector4u64_InternalMultiplies__SWIG_1(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4u64 InternalDivides(Vector4u64 v1, Vector4u64 v2) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Vector4u64_InternalDivides__SWIG_1(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector4u64 v1, Vector4u64 v2) {
    bool ret = IOLinkPINVOKE.Vector4u64_InternalLess(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector4u64 v1, Vector4u64 v2) {
    bool ret = IOLinkPINVOKE.Vector4u64_InternalLessEqual(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector4u64 v1, Vector4u64 v2) {
    bool ret = IOLinkPINVOKE.Vector4u64_InternalGreater(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector4u64 v1, Vector4u64 v2) {
    bool ret = IOLinkPINVOKE.Vector4u64_InternalGreaterEqual(Vector4u64.getCPtr(v1), Vector4u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array so the garbage collector cannot move it while the native copy reads
  /// through the raw pointer. That pointer is valid only inside the fixed block, which is why the
  /// native call stays within it.
  /// </summary>
  private void InternalCopy(ulong[] values, uint count) {
    unsafe {
      fixed (ulong * p_values = values) {
        IOLinkPINVOKE.Vector4u64_InternalCopy(swigCPtr, (IntPtr)p_values, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

}

}
