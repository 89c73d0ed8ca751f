/*
 * Wraps a native vector of sbyte values, holding one handle and passing every operation, from
 * construction and indexing to arithmetic, comparison, length and dot or cross products, to
 * IOLinkPINVOKE. Ownership is tracked by swigCMemOwn: Dispose deletes the native object only when
 * it is set, and swigRelease clears it to pass the memory to a caller. Each native call is
 * followed by a pending-exception check that rethrows native errors in managed code. Operators and
 * factories return new owned wrappers and leave their inputs unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class Vector2i8 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call; the handle becomes
  /// zero once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native object or only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer as is; results built below always pass true, so they free their own native
  /// memory.
  /// </summary>
  public Vector2i8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing, so null operands reach the native
  /// side.
  /// </summary>
  public static HandleRef getCPtr(Vector2i8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose means Dispose only zeroes this wrapper's handle, while the
  /// returned HandleRef still refers to live memory the caller now owns. Throws when this wrapper
  /// never owned the memory; null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector2i8 obj) {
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
  /// Only runs when Dispose was skipped, since Dispose suppresses finalization.
  /// </summary>
  ~Vector2i8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked on the instance; the first call with a non-zero handle deletes the object if owned and
  /// zeroes the handle, so every later call finds zero and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2i8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from a default native vector, then rejects any array whose length differs from Size()
  /// with ArgumentException before copying.
  /// </summary>
  public Vector2i8(params sbyte[] values) : this() {
    if (values.Length != Size())
      throw new ArgumentException("Invalid values count for Vector2i8", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Returns false for null or a non-Vector2i8; otherwise compares element values natively.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var v = obj as Vector2i8;
    if (v == null)
      return false;
    return InternalEqual(this, v);
  }

  /// <summary>
  /// Private typed overload reached through the operators.
  /// </summary>
  bool Equals(Vector2i8 other) {
    if (other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Reference checks through object avoid recursion; null equals only null.
  /// </summary>
  public static bool operator==(Vector2i8 v1, Vector2i8 v2) {
    if ((object)v1 == null)
      return (object)v2 == null;
    return v1.Equals(v2);
  }

  public static bool operator!=(Vector2i8 v1, Vector2i8 v2) {
    if ((object)v1 == null)
      return (object)v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Each operator wraps the native result in a new owned vector and leaves both operands
  /// untouched.
  /// </summary>
  public static Vector2i8 operator+(Vector2i8 v1, Vector2i8 v2) => InternalPlus(v1, v2);

  public static Vector2i8 operator-(Vector2i8 v1, Vector2i8 v2) => InternalMinus(v1, v2);

  public static Vector2i8 operator*(Vector2i8 v, sbyte value) => InternalMultiplies(v, value);

  /// <summary>
  /// Reversed operand order funnels into the same helper, so value * v equals v * value.
  /// </summary>
  public static Vector2i8 operator*(sbyte value, Vector2i8 v) => InternalMultiplies(v, value);

  public static Vector2i8 operator/(Vector2i8 v, sbyte value) => InternalDivides(v, value);

  /// <summary>
  /// Element-wise vector operations use the second native overloads, not the scalar ones.
  /// </summary>
  public static Vector2i8 operator*(Vector2i8 v1, Vector2i8 v2) => InternalMultiplies(v1, v2);

  public static Vector2i8 operator/(Vector2i8 v1, Vector2i8 v2) => InternalDivides(v1, v2);

  /// <summary>
  /// Comparisons are computed natively; null operands are sent as zero handles.
  /// </summary>
  public static bool operator<(Vector2i8 v1, Vector2i8 v2) => InternalLess(v1, v2);

  public static bool operator<=(Vector2i8 v1, Vector2i8 v2) => InternalLessEqual(v1, v2);

  public static bool operator>(Vector2i8 v1, Vector2i8 v2) => InternalGreater(v1, v2);

  public static bool operator>=(Vector2i8 v1, Vector2i8 v2) => InternalGreaterEqual(v1, v2);

  /// <summary>
  /// Indexer backed by At and SetAt, with bounds handled natively and reported through the
  /// pending-exception check.
  /// </summary>
  public sbyte this[uint index] { get { return At(index); } set { SetAt(index, value); } }

  /// <summary>
  /// Returns an owned vector built natively from the single value.
  /// </summary>
  public static Vector2i8 CreateUniform(sbyte value) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Vector2i8_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2i8() : this(IOLinkPINVOKE.new_Vector2i8__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2i8(VectorXi8 other) : this(IOLinkPINVOKE.new_Vector2i8__SWIG_1(VectorXi8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards padding to the native constructor together with the VectorXi8 handle.
  /// </summary>
  public Vector2i8(VectorXi8 other, sbyte padding) : this(IOLinkPINVOKE.new_Vector2i8__SWIG_2(VectorXi8.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns the pointer returned by the native copy constructor.
  /// </summary>
  public Vector2i8(Vector2i8 other) : this(IOLinkPINVOKE.new_Vector2i8__SWIG_3(Vector2i8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native element count, used by the params constructor to validate input.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2i8_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public sbyte At(uint index) {
    sbyte ret = IOLinkPINVOKE.Vector2i8_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, sbyte value) {
    IOLinkPINVOKE.Vector2i8_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as double even though the elements are sbyte.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2i8_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2i8_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the vector in place through this object's handle.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2i8_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2i8_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dot product is returned as sbyte, so the result is limited to -128 to 127.
  /// </summary>
  public sbyte Dot(Vector2i8 v) {
    sbyte ret = IOLinkPINVOKE.Vector2i8_Dot(swigCPtr, Vector2i8.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a new owned vector rather than a scalar.
  /// </summary>
  public Vector2i8 Cross(Vector2i8 v) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Vector2i8_Cross(swigCPtr, Vector2i8.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for every Internal helper: native call with both handles, then rethrow any
  /// pending native exception.
  /// </summary>
  static bool InternalEqual(Vector2i8 v1, Vector2i8 v2) {
    bool ret = IOLinkPINVOKE.Vector2i8_InternalEqual(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector2i8 InternalPlus(Vector2i8 v1, Vector2i8 v2) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Vector2i8_InternalPlus(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector2i8 InternalMinus(Vector2i8 v1, Vector2i8 v2) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Vector2i8_InternalMinus(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector2i8 InternalMultiplies(Vector2i8 v, sbyte value) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Vector2i8_InternalMultiplies__SWIG_0(Vector2i8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, as is the vector overload below, so division is reachable without the operator.
  /// </summary>
  public static Vector2i8 InternalDivides(Vector2i8 v, sbyte value) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Vector2i8_InternalDivides__SWIG_0(Vector2i8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector2i8 InternalMultiplies(Vector2i8 v1, Vector2i8 v2) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Vector2i8_InternalMultiplies__SWIG_1(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2i8 InternalDivides(Vector2i8 v1, Vector2i8 v2) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Vector2i8_InternalDivides__SWIG_1(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector2i8 v1, Vector2i8 v2) {
    bool ret = IOLinkPINVOKE.Vector2i8_InternalLess(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2i8 v1, Vector2i8 v2) {
    bool ret = IOLinkPINVOKE.Vector2i8_InternalLessEqual(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2i8 v1, Vector2i8 v2) {
    bool ret = IOLinkPINVOKE.Vector2i8_InternalGreater(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2i8 v1, Vector2i8 v2) {
    bool ret = IOLinkPINVOKE.Vector2i8_InternalGreaterEqual(Vector2i8.getCPtr(v1), Vector2i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is pinned while the native side reads count sbyte values through the pointer, and
  /// the pending-exception check runs before the pin is released.
  /// </summary>
  unsafe void InternalCopy(sbyte[] values, uint count) {
    unsafe { fixed (sbyte *swig_ptrTo_values = values) {
      IOLinkPINVOKE.Vector2i8_InternalCopy(swigCPtr, (System.IntPtr)swig_ptrTo_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    } }
  }
 }
}
