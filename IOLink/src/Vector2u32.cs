/*
 * Wraps a native two-component unsigned 32-bit vector behind an IntPtr and sends its vector
 * operations through IOLinkPINVOKE. A HandleRef and an ownership flag make up each wrapper's
 * state. Constructors and arithmetic results own what they allocate, so Dispose or the finalizer
 * deletes it, while swigRelease passes ownership to the caller. Operators and the indexer delegate
 * to the Internal* helpers and At/SetAt, which obtain handles through getCPtr. Each native call is
 * followed by a pending-exception check that rethrows native errors as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector2u32 : System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper alive for the duration of
  /// each P/Invoke call, so finalization cannot free the vector mid-call. It becomes a zero handle
  /// after disposal.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper is responsible for deleting the native vector; it is cleared before
  /// any delete or hand-off, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn true makes this wrapper delete it on disposal,
  /// false leaves it to its existing owner.
  /// </summary>
  public Vector2u32(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for native calls; null maps to a zero handle, so a null argument reaches
  /// native code as a null pointer instead of a managed exception.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Vector2u32 obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership and throws ApplicationException when this wrapper does not own the memory.
  /// Clearing the flag first means the following Dispose only zeroes the handle, and the returned
  /// original handle is now the caller's to free. Null input gives a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(Vector2u32 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // This order matters: with the flag still set, Dispose would delete the vector being handed
      // out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Catches wrappers that were never disposed; the native delete still happens only when the flag
  /// is set.
  /// </summary>
  ~Vector2u32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Native memory is already freed, so the finalizer is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking stops two Dispose calls from both seeing an owned, non-zero handle; later calls see
    // a zero handle and return.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared ahead of the delete so no second path can free the same pointer.
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2u32(swigCPtr);
        }
        // Reset even for non-owned pointers, so the wrapper no longer refers to memory it cannot
        // vouch for.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a default native vector, then copies values in. The count must equal Size(): if
  /// Size() reports 2, new Vector2u32(3, 4) fills both components, while a single value or three
  /// values throw ArgumentException.
  /// </summary>
  public Vector2u32(params uint[] values) : this() {
    if (values.Length != (long)Size())
      throw new System.ArgumentException("Invalid values count for Vector2u32", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Equality is decided natively; null or a non-Vector2u32 object compares unequal without
  /// throwing.
  /// </summary>
  public override Boolean Equals(System.Object obj) {
      if (obj == null)
          return false;
      Vector2u32 vect = obj as Vector2u32;
      // Cast to Object forces a reference check instead of calling this type's operator==.
      if ((Object)vect == null)
          return false;
      return InternalEqual(this, vect);
  }

  /// <summary>
  /// Typed overload used by the equality operators, with the same null rule as the object overload.
  /// </summary>
  private bool Equals(Vector2u32 other) {
      if ((Object)other == null)
          return false;
      return InternalEqual(this, other);
  }

  /*! Returns true if two vectors are equal. */
  public static bool operator==(Vector2u32 v1, Vector2u32 v2) {
      // A null left side cannot call Equals, so it is resolved here: null equals only null.
      if ((Object)v1 == null)
          return (Object)v2 == null;
      return v1.Equals(v2);
  }

  /*! Returns true if two vectors are different. */
  public static bool operator!=(Vector2u32 v1, Vector2u32 v2) {
      // Same null handling inverted: null differs from any vector but not from another null.
      if ((Object)v1 == null)
          return (Object)v2 != null;
      return !v1.Equals(v2);
  }

  /*! Vector plus vector operation. */
  public static Vector2u32 operator+(Vector2u32 v1, Vector2u32 v2) { return InternalPlus(v1, v2); }

  /*! Vector minus vector operation. */
  public static Vector2u32 operator-(Vector2u32 v1, Vector2u32 v2) { return InternalMinus(v1, v2); }

  /*! Vector multiplication operation. */
  public static Vector2u32 operator*(Vector2u32 v, uint value) { return InternalMultiplies(v, value); }
  /// <summary>
  /// Swaps the operands so scalar-first and vector-first forms share one native call; 2 * v equals
  /// v * 2.
  /// </summary>
  public static Vector2u32 operator*(uint value, Vector2u32 v) { return InternalMultiplies(v, value); }

  /*! Vector division operation. */
  public static Vector2u32 operator/(Vector2u32 v, uint value) { return InternalDivides(v, value); }

  /*! Vector multiplication operation. */
  public static Vector2u32 operator*(Vector2u32 v1, Vector2u32 v2) { return InternalMultiplies(v1, v2); }

  /*! Vector division operation. */
  public static Vector2u32 operator/(Vector2u32 v1, Vector2u32 v2) { return InternalDivides(v1, v2); }

  /*! Returns true if v1 vector is less than v2 vector. */
  public static bool operator<(Vector2u32 v1, Vector2u32 v2) { return InternalLess(v1, v2); }

  /*! Returns true if v1 vector is less than or equal v2 vector. */
  public static bool operator<=(Vector2u32 v1, Vector2u32 v2) { return InternalLessEqual(v1, v2); }

  /*! Returns true if v1 vector is greater than v2 vector. */
  public static bool operator>(Vector2u32 v1, Vector2u32 v2) { return InternalGreater(v1, v2); }

  /*! Returns true if v1 vector is greater than or equal v2 vector. */
  public static bool operator>=(Vector2u32 v1, Vector2u32 v2) { return InternalGreaterEqual(v1, v2); }

  /// <summary>
  /// Indexer delegates to At and SetAt with no managed-side range check.
  /// </summary>
  public uint this[uint index] { get { return At(index); } set { SetAt(index, value); } }

  /// <summary>
  /// Creates a new owned vector from a single value; dispose it when done.
  /// </summary>
  public static Vector2u32 CreateUniform(uint value) {
    // Ownership true makes the new wrapper delete the native result.
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Vector2u32_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates an owned native vector; a native failure is rethrown by the pending check after the
  /// handle is stored.
  /// </summary>
  public Vector2u32() : this(IOLinkPINVOKE.new_Vector2u32__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null sources become zero handles, so the native constructor decides how to handle them.
  /// </summary>
  public Vector2u32(VectorXu32 other) : this(IOLinkPINVOKE.new_Vector2u32__SWIG_1(VectorXu32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards padding with the source handle to the native constructor.
  /// </summary>
  public Vector2u32(VectorXu32 other, uint padding) : this(IOLinkPINVOKE.new_Vector2u32__SWIG_2(VectorXu32.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns its own native vector regardless of whether other owns its memory.
  /// </summary>
  public Vector2u32(Vector2u32 other) : this(IOLinkPINVOKE.new_Vector2u32__SWIG_3(Vector2u32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by the params constructor to validate the number of values passed.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2u32_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint At(uint index) {
    uint ret = IOLinkPINVOKE.Vector2u32_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, uint value) {
    IOLinkPINVOKE.Vector2u32_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2u32_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2u32_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place; no new vector is returned.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2u32_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2u32_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Dot(Vector2u32 v) {
    uint ret = IOLinkPINVOKE.Vector2u32_Dot(swigCPtr, Vector2u32.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a new owned vector and leaves both operands unchanged.
  /// </summary>
  public Vector2u32 Cross(Vector2u32 v) {
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Vector2u32_Cross(swigCPtr, Vector2u32.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs both Equals overloads; a null wrapper is sent as a zero handle.
  /// </summary>
  private static bool InternalEqual(Vector2u32 v1, Vector2u32 v2) {
    bool ret = IOLinkPINVOKE.Vector2u32_InternalEqual(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each arithmetic helper returns a wrapper with ownership true, so each operator use allocates
  /// native memory that the result wrapper must release.
  /// </summary>
  private static Vector2u32 InternalPlus(Vector2u32 v1, Vector2u32 v2) {
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Vector2u32_InternalPlus(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u32 InternalMinus(Vector2u32 v1, Vector2u32 v2) {
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Vector2u32_InternalMinus(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u32 InternalMultiplies(Vector2u32 v, uint value) {
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Vector2u32_InternalMultiplies__SWIG_0(Vector2u32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Division helpers are public, so callers may divide without the operators.
  /// </summary>
  public static Vector2u32 InternalDivides(Vector2u32 v, uint value) {
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Vector2u32_InternalDivides__SWIG_0(Vector2u32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u32 InternalMultiplies(Vector2u32 v1, Vector2u32 v2) {
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Vector2u32_InternalMultiplies__SWIG_1(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2u32 InternalDivides(Vector2u32 v1, Vector2u32 v2) {
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Vector2u32_InternalDivides__SWIG_1(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These comparison helpers implement the ordering operators; the comparison rule lives in native
  /// code.
  /// </summary>
  public static bool InternalLess(Vector2u32 v1, Vector2u32 v2) {
    bool ret = IOLinkPINVOKE.Vector2u32_InternalLess(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2u32 v1, Vector2u32 v2) {
    bool ret = IOLinkPINVOKE.Vector2u32_InternalLessEqual(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2u32 v1, Vector2u32 v2) {
    bool ret = IOLinkPINVOKE.Vector2u32_InternalGreater(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2u32 v1, Vector2u32 v2) {
    bool ret = IOLinkPINVOKE.Vector2u32_InternalGreaterEqual(Vector2u32.getCPtr(v1), Vector2u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transfers count elements from the managed array to this native vector.
  /// </summary>
  unsafe private void InternalCopy(uint[] values, uint count) {
    // Pinning with fixed keeps the array from moving while native code reads through the raw
    // pointer, which is valid only within this block.
    fixed (uint* par_values = values) {
      IOLinkPINVOKE.Vector2u32_InternalCopy(swigCPtr, (System.IntPtr)par_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
