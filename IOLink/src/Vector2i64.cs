/*
 * Wraps a native vector of long values and forwards construction, element access, arithmetic,
 * comparison, length, dot and cross products to IOLinkPINVOKE entry points through a single
 * handle. The swigCMemOwn flag decides whether disposal deletes the native object, and swigRelease
 * hands that ownership to a caller. After every native call the pending-exception slot is checked,
 * so a native error is rethrown as a managed exception before any result is used. Arithmetic and
 * factory results come back as new wrappers that own their native memory, leaving the operands
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class Vector2i64 : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call using the handle is still running; a zero handle marks a disposed or released
  /// wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, Dispose only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer as is; every factory and operator below passes cMemoryOwn
  /// true, so the returned object frees its own result.
  /// </summary>
  public Vector2i64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so the static helpers can pass a null operand through to the
  /// native side instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(Vector2i64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose, so Dispose only zeroes this wrapper's handle and the
  /// returned HandleRef still points at the live native object, now the caller's to free. A wrapper
  /// that does not own its memory throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector2i64 obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Vector2i64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on the instance, the zero-handle check makes repeated calls harmless: the first
  /// call deletes the native object if owned and resets the handle to zero, and later calls find
  /// zero and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2i64(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a default native vector first, then requires values.Length to equal Size(); for
  /// example, three values against a Size() of 2 throw ArgumentException before any copy.
  /// </summary>
  public Vector2i64(params long[] values) : this() {
    if (values.Length != Size())
      throw new ArgumentException("Invalid values count for Vector2i64", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Null and objects of other types are unequal; otherwise equality is decided natively on element
  /// values, not by reference.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var v = obj as Vector2i64;
    if (v == null)
      return false;
    return InternalEqual(this, v);
  }

  /// <summary>
  /// Private typed overload used by the operators below.
  /// </summary>
  bool Equals(Vector2i64 other) {
    if (other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// The object casts compare references, so this operator does not call itself; two nulls are
  /// equal, and a null left side is unequal to any non-null right side.
  /// </summary>
  public static bool operator==(Vector2i64 v1, Vector2i64 v2) {
    if ((object)v1 == null)
      return (object)v2 == null;
    return v1.Equals(v2);
  }

  public static bool operator!=(Vector2i64 v1, Vector2i64 v2) {
    if ((object)v1 == null)
      return (object)v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Each arithmetic operator returns a new owned wrapper around the native result; neither operand
  /// is modified.
  /// </summary>
  public static Vector2i64 operator+(Vector2i64 v1, Vector2i64 v2) => InternalPlus(v1, v2);

  public static Vector2i64 operator-(Vector2i64 v1, Vector2i64 v2) => InternalMinus(v1, v2);

  public static Vector2i64 operator*(Vector2i64 v, long value) => InternalMultiplies(v, value);

  /// <summary>
  /// Both operand orders call the same helper with the vector first, so 3 * v and v * 3 give the
  /// same result.
  /// </summary>
  public static Vector2i64 operator*(long value, Vector2i64 v) => InternalMultiplies(v, value);

  public static Vector2i64 operator/(Vector2i64 v, long value) => InternalDivides(v, value);

  /// <summary>
  /// Vector-by-vector multiply and divide use the second native overloads, separate from the scalar
  /// ones above.
  /// </summary>
  public static Vector2i64 operator*(Vector2i64 v1, Vector2i64 v2) => InternalMultiplies(v1, v2);

  public static Vector2i64 operator/(Vector2i64 v1, Vector2i64 v2) => InternalDivides(v1, v2);

  /// <summary>
  /// Ordering is decided on the native side; a null operand arrives there as a zero handle.
  /// </summary>
  public static bool operator<(Vector2i64 v1, Vector2i64 v2) => InternalLess(v1, v2);

  public static bool operator<=(Vector2i64 v1, Vector2i64 v2) => InternalLessEqual(v1, v2);

  public static bool operator>(Vector2i64 v1, Vector2i64 v2) => InternalGreater(v1, v2);

  public static bool operator>=(Vector2i64 v1, Vector2i64 v2) => InternalGreaterEqual(v1, v2);

  /// <summary>
  /// Indexer over At and SetAt; index checks happen natively and surface through the
  /// pending-exception check.
  /// </summary>
  public long this[uint index] { get { return At(index); } set { SetAt(index, value); } }

  /// <summary>
  /// Returns an owned wrapper around a native vector built from the one value.
  /// </summary>
  public static Vector2i64 CreateUniform(long value) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Vector2i64_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor has already stored the returned
  /// pointer.
  /// </summary>
  public Vector2i64() : this(IOLinkPINVOKE.new_Vector2i64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned vector from a VectorXi64 handle; a null other is passed as a zero handle.
  /// </summary>
  public Vector2i64(VectorXi64 other) : this(IOLinkPINVOKE.new_Vector2i64__SWIG_1(VectorXi64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above, with padding passed along to the native constructor.
  /// </summary>
  public Vector2i64(VectorXi64 other, long padding) : this(IOLinkPINVOKE.new_Vector2i64__SWIG_2(VectorXi64.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever pointer the native copy constructor returns.
  /// </summary>
  public Vector2i64(Vector2i64 other) : this(IOLinkPINVOKE.new_Vector2i64__SWIG_3(Vector2i64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Element count as reported natively; the params constructor checks its input against it.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2i64_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long At(uint index) {
    long ret = IOLinkPINVOKE.Vector2i64_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, long value) {
    IOLinkPINVOKE.Vector2i64_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both length queries return double although the elements are long.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2i64_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2i64_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this object's handle and returns nothing, so the vector is changed in place.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2i64_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2i64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dot product comes back as long, the element type.
  /// </summary>
  public long Dot(Vector2i64 v) {
    long ret = IOLinkPINVOKE.Vector2i64_Dot(swigCPtr, Vector2i64.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned vector, not a scalar.
  /// </summary>
  public Vector2i64 Cross(Vector2i64 v) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Vector2i64_Cross(swigCPtr, Vector2i64.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every Internal helper follows one pattern: call the native entry point with both handles, then
  /// rethrow any pending native exception before returning.
  /// </summary>
  static bool InternalEqual(Vector2i64 v1, Vector2i64 v2) {
    bool ret = IOLinkPINVOKE.Vector2i64_InternalEqual(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector2i64 InternalPlus(Vector2i64 v1, Vector2i64 v2) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Vector2i64_InternalPlus(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector2i64 InternalMinus(Vector2i64 v1, Vector2i64 v2) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Vector2i64_InternalMinus(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar multiply uses the __SWIG_0 entry point; the vector overload further down uses __SWIG_1.
  /// </summary>
  static Vector2i64 InternalMultiplies(Vector2i64 v, long value) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Vector2i64_InternalMultiplies__SWIG_0(Vector2i64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2i64 InternalDivides(Vector2i64 v, long value) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Vector2i64_InternalDivides__SWIG_0(Vector2i64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector2i64 InternalMultiplies(Vector2i64 v1, Vector2i64 v2) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Vector2i64_InternalMultiplies__SWIG_1(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2i64 InternalDivides(Vector2i64 v1, Vector2i64 v2) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Vector2i64_InternalDivides__SWIG_1(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector2i64 v1, Vector2i64 v2) {
    bool ret = IOLinkPINVOKE.Vector2i64_InternalLess(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2i64 v1, Vector2i64 v2) {
    bool ret = IOLinkPINVOKE.Vector2i64_InternalLessEqual(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2i64 v1, Vector2i64 v2) {
    bool ret = IOLinkPINVOKE.Vector2i64_InternalGreater(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2i64 v1, Vector2i64 v2) {
    bool ret = IOLinkPINVOKE.Vector2i64_InternalGreaterEqual(Vector2i64.getCPtr(v1), Vector2i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array so the garbage collector cannot move it while the native side reads count
  /// elements through the raw pointer; the pending-exception check stays inside the block, so the
  /// pin is held until it has run.
  /// </summary>
  unsafe void InternalCopy(long[] values, uint count) {
    unsafe { fixed (long *swig_ptrTo_values = values) {
      IOLinkPINVOKE.Vector2i64_InternalCopy(swigCPtr, (System.IntPtr)swig_ptrTo_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    } }
  }
 }
}
