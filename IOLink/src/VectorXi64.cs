/*
 * Wraps a natively allocated vector of 64-bit signed integers in a managed class that holds only a
 * handle and an ownership flag. Each operation hands the handle to an IOLinkPINVOKE entry point.
 * Right after the call it checks IOLinkPINVOKE.SWIGPendingException and throws any exception the
 * call left pending. Constructors, CreateUniform, Cross and the arithmetic operators return
 * wrappers that own their native object, which is freed through delete_VectorXi64 on Dispose or by
 * the finalizer. getCPtr and swigRelease let other wrappers read the handle or take ownership of
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class VectorXi64 : IDisposable {
  /// <summary>
  /// The HandleRef carries this wrapper along with the pointer, so the wrapper stays reachable for
  /// the length of any P/Invoke call that receives it. It becomes a zero handle after Dispose or
  /// swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; false for borrowed pointers and after
  /// Dispose or swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn as true only when this wrapper should
  /// delete it.
  /// </summary>
  public VectorXi64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorXi64 obj) {
    // A null wrapper maps to a zero handle, so native entry points receive IntPtr.Zero instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer over to the caller. The handle is copied first because Dispose resets
  /// swigCPtr to zero. Ownership is cleared before Dispose, so the native vector is not deleted. A
  /// borrowed wrapper throws, since it has nothing to hand over.
  /// </summary>
  public static HandleRef swigRelease(VectorXi64 obj) {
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

  ~VectorXi64() {
    Dispose(false);
  }

  public void Dispose() {
    // Suppressing the finalizer afterwards stops Dispose(false) from running later for an object
    // that is already released.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The zero-handle test makes repeat calls no-ops. A borrowed pointer is only forgotten, not
      // deleted, and the handle is cleared in both cases.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXi64(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The uint constructor first allocates values.Length elements natively, then InternalCopy fills
  /// them. For example, new VectorXi64(1L, 2L, 3L) creates size 3 and copies 1, 2, 3. A null array
  /// throws NullReferenceException on values.Length before anything is allocated.
  /// </summary>
  public VectorXi64(params long[] values) : this((uint) values.Length) {
    InternalCopy(values, (uint) values.Length);
  }

  /// <summary>
  /// Compares contents through InternalEqual rather than references; null and any non-VectorXi64
  /// object compare unequal.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    VectorXi64 v = obj as VectorXi64;
    // Casting to object keeps this null test off the overloaded == operator, which itself calls
    // Equals.
    if ((object) v == null)
      return false;
    return InternalEqual(this, v);
  }

  private bool Equals(VectorXi64 other) {
    if ((object) other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two nulls are equal; a null left operand with a non-null right one is not. Otherwise the
  /// private typed Equals does the native comparison.
  /// </summary>
  public static bool operator ==(VectorXi64 v1, VectorXi64 v2) {
    if ((object) v1 == null)
      return (object) v2 == null;
    return (v1.Equals(v2));
  }

  public static bool operator !=(VectorXi64 v1, VectorXi64 v2) {
    if ((object) v1 == null)
      return (object) v2 != null;
    return !(v1.Equals(v2));
  }

  /// <summary>
  /// Each operator returns a new owned wrapper. In a + b + c, the intermediate a + b is never
  /// disposed here and is freed only when its finalizer runs.
  /// </summary>
  public static VectorXi64 operator +(VectorXi64 v1, VectorXi64 v2) {
    return InternalPlus(v1, v2);
  }

  public static VectorXi64 operator -(VectorXi64 v1, VectorXi64 v2) {
    return InternalMinus(v1, v2);
  }

  public static VectorXi64 operator *(VectorXi64 v, long value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// A left-hand scalar is routed to the same native call as v * value, so both orders give the
  /// same result. Division exists only as vector divided by scalar or by vector.
  /// </summary>
  public static VectorXi64 operator *(long value, VectorXi64 v) {
    return InternalMultiplies(v, value);
  }

  public static VectorXi64 operator /(VectorXi64 v, long value) {
    return InternalDivides(v, value);
  }

  public static VectorXi64 operator *(VectorXi64 v1, VectorXi64 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static VectorXi64 operator /(VectorXi64 v1, VectorXi64 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Each read or write costs one native call plus the pending-exception check.
  /// </summary>
  public long this[uint index] {
    get { return At(index); }
    set { SetAt(index, value); }
  }

  public static VectorXi64 CreateUniform(uint size, long value) {
    // The wrapper exists before the pending check, so if the check throws, that wrapper is left to
    // its finalizer.
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.VectorXi64_CreateUniform(size, value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXi64() : this(IOLinkPINVOKE.new_VectorXi64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXi64(uint size) : this(IOLinkPINVOKE.new_VectorXi64__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null argument reaches the native constructor as a zero handle via getCPtr.
  /// </summary>
  public VectorXi64(VectorXi64 other) : this(IOLinkPINVOKE.new_VectorXi64__SWIG_2(VectorXi64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXi64_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long At(uint index) {
    long ret = IOLinkPINVOKE.VectorXi64_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, long value) {
    IOLinkPINVOKE.VectorXi64_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The elements are long, but SquaredLength and Length come back from the native side as double,
  /// while Dot returns long.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.VectorXi64_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXi64_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.VectorXi64_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXi64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long Dot(VectorXi64 v) {
    long ret = IOLinkPINVOKE.VectorXi64_Dot(swigCPtr, VectorXi64.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXi64 Cross(VectorXi64 v) {
    // The result is a new owned wrapper; a null argument is sent as a zero handle.
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.VectorXi64_Cross(swigCPtr, VectorXi64.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(VectorXi64 v1, VectorXi64 v2) {
    bool ret = IOLinkPINVOKE.VectorXi64_InternalEqual(VectorXi64.getCPtr(v1), VectorXi64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The != operator does not use this; it negates Equals instead.
  /// </summary>
  public static bool InternalNotEqual(VectorXi64 v1, VectorXi64 v2) {
    bool ret = IOLinkPINVOKE.VectorXi64_InternalNotEqual(VectorXi64.getCPtr(v1), VectorXi64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi64 InternalPlus(VectorXi64 v1, VectorXi64 v2) {
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.VectorXi64_InternalPlus(VectorXi64.getCPtr(v1), VectorXi64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi64 InternalMinus(VectorXi64 v1, VectorXi64 v2) {
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.VectorXi64_InternalMinus(VectorXi64.getCPtr(v1), VectorXi64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi64 InternalMultiplies(VectorXi64 v, long value) {
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.VectorXi64_InternalMultiplies__SWIG_0(VectorXi64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXi64 InternalDivides(VectorXi64 v, long value) {
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.VectorXi64_InternalDivides__SWIG_0(VectorXi64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi64 InternalMultiplies(VectorXi64 v1, VectorXi64 v2) {
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.VectorXi64_InternalMultiplies__SWIG_1(VectorXi64.getCPtr(v1), VectorXi64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXi64 InternalDivides(VectorXi64 v1, VectorXi64 v2) {
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.VectorXi64_InternalDivides__SWIG_1(VectorXi64.getCPtr(v1), VectorXi64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fixed block pins values so the garbage collector cannot move the array while the native
  /// side reads it through the raw pointer. An empty array yields a null pointer, passed with count
  /// 0.
  /// </summary>
  private unsafe void InternalCopy(long[] values, uint count) {
    fixed (long* __fixed_values = values) {
      IOLinkPINVOKE.VectorXi64_InternalCopy(swigCPtr, (IntPtr)__fixed_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
