/*
 * Wraps a native vector of short elements behind a managed class that holds only a handle and an
 * ownership flag, and forwards every operation through IOLinkPINVOKE. After each native call, the
 * code checks whether the native side left an exception pending and rethrows it, so errors surface
 * only once the call has returned. Operators and the indexer route through helper methods that
 * make the native call. Any method that yields a vector wraps the returned pointer in a new owning
 * wrapper. The ownership flag decides whether Dispose or the finalizer deletes the native object,
 * and swigRelease hands that duty to the caller instead.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector4i16 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it; a
  /// zero handle marks a wrapper that has been disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose and swigRelease clear it so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer as is; pass cMemoryOwn false when some other owner frees the object,
  /// otherwise Dispose deletes it.
  /// </summary>
  public Vector4i16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive IntPtr.Zero rather than
  /// triggering a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(Vector4i16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is copied first, then the flag is cleared so the following Dispose only zeroes this
  /// wrapper's handle without deleting, and the copy is returned to the new owner. A wrapper that
  /// never owned its object throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector4i16 obj) {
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
  /// Runs only for wrappers never disposed and frees an owned native object through the same
  /// routine as Dispose.
  /// </summary>
  ~Vector4i16() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once disposed there is nothing left for the finalizer to free, so it is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance makes check, delete and clear one step, so two Dispose calls cannot
    // delete the same native object twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, which makes repeated
      // calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector4i16(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls on a borrowed wrapper pass a
        // zero handle instead of reaching the old object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


  /// <summary>
  /// Chains to the default constructor first, so a native object exists and Size() can be asked
  /// before the values are copied in.
  /// </summary>
  public Vector4i16(params short[] values) : this() {
    // For example, if Size() reports 4, passing three values throws here; the owned native vector
    // made by this() is then released by the finalizer.
    if (values.Length != Size()) throw new ArgumentException("Invalid values count for Vector4i16", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Equality is decided by the native InternalEqual on both handles, not by reference identity;
  /// null and non-vector arguments return false without a native call.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    Vector4i16 vector = obj as Vector4i16;
    // Casting to object keeps this null test from invoking the overloaded == operator, which would
    // recurse.
    if ((object)vector == null)
      return false;
    return InternalEqual(this, vector);
  }
    
  /// <summary>
  /// Inside the class, overload resolution picks this overload when the argument is statically a
  /// Vector4i16, which is how == and != reach it.
  /// </summary>
  private bool Equals(Vector4i16 other) {
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Casting to object avoids calling this operator again; two nulls are equal, and a null on the
  /// right only is unequal because Equals returns false.
  /// </summary>
  public static bool operator == (Vector4i16 v1, Vector4i16 v2) {
    if ((object)v1 == null) return (object)v2 == null;
    return v1.Equals(v2);
  }

  public static bool operator != (Vector4i16 v1, Vector4i16 v2) {
    if ((object)v1 == null) return (object)v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Arithmetic operators make no null checks; a null operand reaches native code as a zero handle,
  /// and each result is a new owning wrapper.
  /// </summary>
  public static Vector4i16 operator + (Vector4i16 v1, Vector4i16 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector4i16 operator - (Vector4i16 v1, Vector4i16 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector4i16 operator * (Vector4i16 v, short value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Reuses the vector-first helper, so s * v and v * s make the same native call.
  /// </summary>
  public static Vector4i16 operator * (short value, Vector4i16 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector4i16 operator / (Vector4i16 v, short value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Vector-by-vector * and / use the second native overloads, separate from the scalar ones.
  /// </summary>
  public static Vector4i16 operator * (Vector4i16 v1, Vector4i16 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector4i16 operator / (Vector4i16 v1, Vector4i16 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Ordering is decided by the native predicates; no managed null handling is done before the
  /// call.
  /// </summary>
  public static bool operator < (Vector4i16 v1, Vector4i16 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator <= (Vector4i16 v1, Vector4i16 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator > (Vector4i16 v1, Vector4i16 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >= (Vector4i16 v1, Vector4i16 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// The index is unsigned, so negative values cannot be passed; any upper-bound check is left to
  /// the native At and SetAt.
  /// </summary>
  public short this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  public static Vector4i16 CreateUniform(short value) {
    // The returned native pointer is wrapped with ownership, so the caller's wrapper frees it.
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Vector4i16_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates and owns a fresh native object; the pending check runs after the chained constructor
  /// has already stored the handle.
  /// </summary>
  public Vector4i16() : this(IOLinkPINVOKE.new_Vector4i16__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is forwarded as a zero handle through getCPtr.
  /// </summary>
  public Vector4i16(VectorXi16 other) : this(IOLinkPINVOKE.new_Vector4i16__SWIG_1(VectorXi16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The padding value is passed to the native constructor together with the source handle.
  /// </summary>
  public Vector4i16(VectorXi16 other, short padding) : this(IOLinkPINVOKE.new_Vector4i16__SWIG_2(VectorXi16.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever pointer the native copy constructor returns, while other keeps
  /// its own ownership flag.
  /// </summary>
  public Vector4i16(Vector4i16 other) : this(IOLinkPINVOKE.new_Vector4i16__SWIG_3(Vector4i16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The params constructor validates its argument count against this value.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector4i16_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short At(uint index) {
    short ret = IOLinkPINVOKE.Vector4i16_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, short value) {
    IOLinkPINVOKE.Vector4i16_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both length methods return double even though the elements are short.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector4i16_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector4i16_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any effect lands on this wrapper's native object instead of on a new
  /// wrapper.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector4i16_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector4i16_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes back typed as short, the element type, rather than as a wider type.
  /// </summary>
  public short Dot(Vector4i16 v) {
    short ret = IOLinkPINVOKE.Vector4i16_Dot(swigCPtr, Vector4i16.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4i16 Cross(Vector4i16 v) {
    // The native result is wrapped as a new owning wrapper, separate from both inputs.
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Vector4i16_Cross(swigCPtr, Vector4i16.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector4i16 v1, Vector4i16 v2) {
    bool ret = IOLinkPINVOKE.Vector4i16_InternalEqual(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i16 InternalPlus(Vector4i16 v1, Vector4i16 v2) {
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Vector4i16_InternalPlus(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i16 InternalMinus(Vector4i16 v1, Vector4i16 v2) {
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Vector4i16_InternalMinus(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i16 InternalMultiplies(Vector4i16 v, short value) {
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Vector4i16_InternalMultiplies__SWIG_0(Vector4i16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike plus, minus and multiply, the divide and comparison helpers are public and can be
  /// called directly as well as through the operators.
  /// </summary>
  public static Vector4i16 InternalDivides(Vector4i16 v, short value) {
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Vector4i16_InternalDivides__SWIG_0(Vector4i16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i16 InternalMultiplies(Vector4i16 v1, Vector4i16 v2) {
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Vector4i16_InternalMultiplies__SWIG_1(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4i16 InternalDivides(Vector4i16 v1, Vector4i16 v2) {
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Vector4i16_InternalDivides__SWIG_1(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector4i16 v1, Vector4i16 v2) {
    bool ret = IOLinkPINVOKE.Vector4i16_InternalLess(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector4i16 v1, Vector4i16 v2) {
    bool ret = IOLinkPINVOKE.Vector4i16_InternalLessEqual(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector4i16 v1, Vector4i16 v2) {
    bool ret = IOLinkPINVOKE.Vector4i16_InternalGreater(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector4i16 v1, Vector4i16 v2) {
    bool ret = IOLinkPINVOKE.Vector4i16_InternalGreaterEqual(Vector4i16.getCPtr(v1), Vector4i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array so the collector cannot move it while native code reads through vPtr; the
  /// pointer is valid only inside the block, so the call and the pending check stay inside it.
  /// </summary>
  unsafe private void InternalCopy(short[] values, uint count) {
    fixed ( short *vPtr = values ) {
      IOLinkPINVOKE.Vector4i16_InternalCopy(swigCPtr, (IntPtr)vPtr, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
