/*
 * Wraps a native three-component vector of signed 64-bit integers in a managed class that forwards
 * its arithmetic, comparison, element access and geometry operations to IOLinkPINVOKE functions
 * through the handle in swigCPtr. After almost every native call the pending-exception slot is
 * checked, so an error reported on the native side is rethrown here as a managed exception.
 * Operators delegate to the Internal* helpers, and every vector-valued result comes back as a new
 * wrapper that owns its native object. Ownership is tracked by swigCMemOwn and ends through
 * Dispose, the finalizer, or swigRelease, which passes the handle to another owner.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class Vector3i64 : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, keeping the wrapper reachable for
  /// the length of each native call so the finalizer cannot delete the object mid-call; Dispose
  /// resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose and swigRelease clear it first,
  /// so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false the wrapper never deletes it. The
  /// other constructors chain here with true.
  /// </summary>
  public Vector3i64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so helpers can hand null operands straight to native calls without
  /// dereferencing them.
  /// </summary>
  public static HandleRef getCPtr(Vector3i64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before Dispose, so Dispose only zeroes the field instead of
  /// deleting, while the saved HandleRef still holds the original pointer for the new owner. A
  /// non-owning wrapper throws; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector3i64 obj) {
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

  ~Vector3i64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises Dispose against the finalizer, and the zero-handle test makes repeated
  /// calls no-ops; the handle is zeroed even when not owned, so the wrapper can no longer reach the
  /// native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector3i64(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// this() first allocates a default native vector so Size() can be queried: with Size() of 3, new
  /// Vector3i64(1, 2, 3) passes and copies three values, while two values throw ArgumentException.
  /// </summary>
  public Vector3i64(params long[] values) : this() {
    if (values.Length != Size())
      throw new ArgumentException("Invalid values count for Vector3i64", "values");

    // Length equals Size() at this point, so the byte cast keeps the count, which then widens to
    // the uint parameter.
    InternalCopy(values, (byte)values.Length);
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var v = obj as Vector3i64;
    if (v == null)
      return false;
    return InternalEqual(this, v);
  }

  /// <summary>
  /// Chosen by operator== inside the class because it is more specific than Equals(object).
  /// </summary>
  private bool Equals(Vector3i64 other) {
    if (other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Null operands are settled in managed code: two nulls are equal and null against a vector is
  /// unequal; only two vectors reach the native comparison.
  /// </summary>
  public static bool operator==(Vector3i64 v1, Vector3i64 v2) {
    if (ReferenceEquals(v1, null))
      return ReferenceEquals(v2, null);
    return v1.Equals(v2);
  }

  public static bool operator!=(Vector3i64 v1, Vector3i64 v2) {
    if (ReferenceEquals(v1, null))
      return !ReferenceEquals(v2, null);
    return !v1.Equals(v2);
  }

  public static Vector3i64 operator+(Vector3i64 v1, Vector3i64 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector3i64 operator-(Vector3i64 v1, Vector3i64 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector3i64 operator*(Vector3i64 v, long value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Forwards to the same helper as v * value, so 2 * v and v * 2 make one identical native call.
  /// </summary>
  public static Vector3i64 operator*(long value, Vector3i64 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector3i64 operator/(Vector3i64 v, long value) {
    return InternalDivides(v, value);
  }

  public static Vector3i64 operator*(Vector3i64 v1, Vector3i64 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector3i64 operator/(Vector3i64 v1, Vector3i64 v2) {
    return InternalDivides(v1, v2);
  }

  public static bool operator<(Vector3i64 v1, Vector3i64 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator<=(Vector3i64 v1, Vector3i64 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator>(Vector3i64 v1, Vector3i64 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator>=(Vector3i64 v1, Vector3i64 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// No managed bounds check; the index goes straight to At and SetAt, and any error the native
  /// side reports is rethrown by their pending-exception check.
  /// </summary>
  public long this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  /// <summary>
  /// The result wrapper owns its native object; if an exception is pending it is thrown and the
  /// just-built wrapper is left to the finalizer.
  /// </summary>
  public static Vector3i64 CreateUniform(long value) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Vector3i64_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has already wrapped the
  /// returned pointer.
  /// </summary>
  public Vector3i64() : this(IOLinkPINVOKE.new_Vector3i64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3i64(VectorXi64 other) : this(IOLinkPINVOKE.new_Vector3i64__SWIG_1(VectorXi64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other vector's handle and padding to the native constructor; a null other becomes a
  /// zero handle.
  /// </summary>
  public Vector3i64(VectorXi64 other, long padding) : this(IOLinkPINVOKE.new_Vector3i64__SWIG_2(VectorXi64.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3i64(Vector3i64 other) : this(IOLinkPINVOKE.new_Vector3i64__SWIG_3(Vector3i64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector3i64_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long At(uint index) {
    long ret = IOLinkPINVOKE.Vector3i64_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, long value) {
    IOLinkPINVOKE.Vector3i64_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns double although the elements are long.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector3i64_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector3i64_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.Vector3i64_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector3i64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result keeps the element type long rather than widening.
  /// </summary>
  public long Dot(Vector3i64 v) {
    long ret = IOLinkPINVOKE.Vector3i64_Dot(swigCPtr, Vector3i64.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector is a new owning wrapper that the caller should dispose.
  /// </summary>
  public Vector3i64 Cross(Vector3i64 v) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Vector3i64_Cross(swigCPtr, Vector3i64.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector3i64 v1, Vector3i64 v2) {
    bool ret = IOLinkPINVOKE.Vector3i64_InternalEqual(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3i64 InternalPlus(Vector3i64 v1, Vector3i64 v2) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Vector3i64_InternalPlus(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3i64 InternalMinus(Vector3i64 v1, Vector3i64 v2) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Vector3i64_InternalMinus(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3i64 InternalMultiplies(Vector3i64 v, long value) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Vector3i64_InternalMultiplies__SWIG_0(Vector3i64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, so calling it directly matches the / operator.
  /// </summary>
  public static Vector3i64 InternalDivides(Vector3i64 v, long value) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Vector3i64_InternalDivides__SWIG_0(Vector3i64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3i64 InternalMultiplies(Vector3i64 v1, Vector3i64 v2) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Vector3i64_InternalMultiplies__SWIG_1(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3i64 InternalDivides(Vector3i64 v1, Vector3i64 v2) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Vector3i64_InternalDivides__SWIG_1(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields one bool for the whole vector; the ordering rule lives behind Vector3i64_InternalLess.
  /// </summary>
  public static bool InternalLess(Vector3i64 v1, Vector3i64 v2) {
    bool ret = IOLinkPINVOKE.Vector3i64_InternalLess(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector3i64 v1, Vector3i64 v2) {
    bool ret = IOLinkPINVOKE.Vector3i64_InternalLessEqual(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector3i64 v1, Vector3i64 v2) {
    bool ret = IOLinkPINVOKE.Vector3i64_InternalGreater(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector3i64 v1, Vector3i64 v2) {
    bool ret = IOLinkPINVOKE.Vector3i64_InternalGreaterEqual(Vector3i64.getCPtr(v1), Vector3i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array so the garbage collector cannot move it while the native side reads count
  /// elements from its address; the pin is released when the block exits.
  /// </summary>
  private unsafe void InternalCopy(long[] values, uint count) {fixed (long *swig_ptrTo_values = values) {IOLinkPINVOKE.Vector3i64_InternalCopy(swigCPtr, (IntPtr)swig_ptrTo_values, count);
  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
}
  }
}

}
