/*
 * Gives managed code a vector of 8-bit signed integers whose storage lives on the native side,
 * reached through a handle and an ownership flag. Methods and operators forward the handle to
 * IOLinkPINVOKE functions, then throw any exception left in IOLinkPINVOKE.SWIGPendingException by
 * that call. Wrappers created here own their native vector, and delete_VectorXi8 releases it on
 * Dispose or at finalization. getCPtr exposes the handle to other wrappers, and swigRelease
 * transfers ownership away.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class VectorXi8 : IDisposable {
  /// <summary>
  /// The pointer is paired with this wrapper so it cannot be collected while a native call is using
  /// it; it is reset to a zero handle once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector; it is cleared by Dispose and swigRelease so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn set to false the wrapper only borrows cPtr and never deletes it.
  /// </summary>
  public VectorXi8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorXi8 obj) {
    // Null becomes a zero handle, which the native functions then receive.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is saved before Dispose zeroes swigCPtr. Ownership is dropped before Dispose so the
  /// vector survives for the new owner. Throws if this wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(VectorXi8 obj) {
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

  ~VectorXi8() {
    Dispose(false);
  }

  public void Dispose() {
    // Runs the release once here and stops the finalizer from repeating it.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skips everything if already released. Only an owned pointer is deleted, but the handle is
      // cleared whether owned or borrowed.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXi8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates values.Length elements through the uint constructor, then InternalCopy writes the
  /// array into them. For example, new VectorXi8(-1, 2) gives size 2 holding -1 and 2. A null array
  /// throws on values.Length before any native allocation.
  /// </summary>
  public VectorXi8(params sbyte[] values) : this((uint) values.Length) {
    InternalCopy(values, (uint) values.Length);
  }

  /// <summary>
  /// Equality is by contents via InternalEqual. A null or differently typed argument returns false
  /// without a native call.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    VectorXi8 v = obj as VectorXi8;
    // The object cast stops this test from invoking the overloaded ==, which calls back into
    // Equals.
    if ((object) v == null)
      return false;
    return InternalEqual(this, v);
  }

  private bool Equals(VectorXi8 other) {
    if ((object) other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Null on both sides is equal. Null on one side only is unequal. Otherwise the comparison is
  /// done natively through Equals.
  /// </summary>
  public static bool operator ==(VectorXi8 v1, VectorXi8 v2) {
    if ((object) v1 == null)
      return (object) v2 == null;
    return (v1.Equals(v2));
  }

  public static bool operator !=(VectorXi8 v1, VectorXi8 v2) {
    if ((object) v1 == null)
      return (object) v2 != null;
    return !(v1.Equals(v2));
  }

  /// <summary>
  /// Results are fresh owned wrappers. Unnamed intermediates in chained expressions are released
  /// only by their finalizers.
  /// </summary>
  public static VectorXi8 operator +(VectorXi8 v1, VectorXi8 v2) {
    return InternalPlus(v1, v2);
  }

  public static VectorXi8 operator -(VectorXi8 v1, VectorXi8 v2) {
    return InternalMinus(v1, v2);
  }

  /// <summary>
  /// Because value is sbyte, a constant such as v * 3 converts implicitly, but a non-constant int
  /// operand needs an explicit cast.
  /// </summary>
  public static VectorXi8 operator *(VectorXi8 v, sbyte value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// The reversed operand order calls the same native multiply as the form above.
  /// </summary>
  public static VectorXi8 operator *(sbyte value, VectorXi8 v) {
    return InternalMultiplies(v, value);
  }

  public static VectorXi8 operator /(VectorXi8 v, sbyte value) {
    return InternalDivides(v, value);
  }

  public static VectorXi8 operator *(VectorXi8 v1, VectorXi8 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static VectorXi8 operator /(VectorXi8 v1, VectorXi8 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// The index is unsigned, so a negative int cannot be passed without a cast. Get and set go
  /// through At and SetAt.
  /// </summary>
  public sbyte this[uint index] {
    get { return At(index); }
    set { SetAt(index, value); }
  }

  public static VectorXi8 CreateUniform(uint size, sbyte value) {
    // If an exception is pending, it is thrown after the owned wrapper was made, leaving that
    // wrapper to its finalizer.
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.VectorXi8_CreateUniform(size, value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXi8() : this(IOLinkPINVOKE.new_VectorXi8__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXi8(uint size) : this(IOLinkPINVOKE.new_VectorXi8__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction of null sends a zero handle to the native constructor.
  /// </summary>
  public VectorXi8(VectorXi8 other) : this(IOLinkPINVOKE.new_VectorXi8__SWIG_2(VectorXi8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXi8_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public sbyte At(uint index) {
    sbyte ret = IOLinkPINVOKE.VectorXi8_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, sbyte value) {
    IOLinkPINVOKE.VectorXi8_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Length values come back as double, while Dot below returns the 8-bit element type.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.VectorXi8_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXi8_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.VectorXi8_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXi8_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public sbyte Dot(VectorXi8 v) {
    sbyte ret = IOLinkPINVOKE.VectorXi8_Dot(swigCPtr, VectorXi8.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXi8 Cross(VectorXi8 v) {
    // Returns a new owned wrapper; a null operand is passed as a zero handle.
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.VectorXi8_Cross(swigCPtr, VectorXi8.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(VectorXi8 v1, VectorXi8 v2) {
    bool ret = IOLinkPINVOKE.VectorXi8_InternalEqual(VectorXi8.getCPtr(v1), VectorXi8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The != operator does not go through this helper but negates Equals.
  /// </summary>
  public static bool InternalNotEqual(VectorXi8 v1, VectorXi8 v2) {
    bool ret = IOLinkPINVOKE.VectorXi8_InternalNotEqual(VectorXi8.getCPtr(v1), VectorXi8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi8 InternalPlus(VectorXi8 v1, VectorXi8 v2) {
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.VectorXi8_InternalPlus(VectorXi8.getCPtr(v1), VectorXi8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi8 InternalMinus(VectorXi8 v1, VectorXi8 v2) {
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.VectorXi8_InternalMinus(VectorXi8.getCPtr(v1), VectorXi8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi8 InternalMultiplies(VectorXi8 v, sbyte value) {
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.VectorXi8_InternalMultiplies__SWIG_0(VectorXi8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXi8 InternalDivides(VectorXi8 v, sbyte value) {
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.VectorXi8_InternalDivides__SWIG_0(VectorXi8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi8 InternalMultiplies(VectorXi8 v1, VectorXi8 v2) {
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.VectorXi8_InternalMultiplies__SWIG_1(VectorXi8.getCPtr(v1), VectorXi8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXi8 InternalDivides(VectorXi8 v1, VectorXi8 v2) {
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.VectorXi8_InternalDivides__SWIG_1(VectorXi8.getCPtr(v1), VectorXi8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pinning keeps the array fixed in memory during the native copy. A zero-length array gives a
  /// null pointer along with count 0.
  /// </summary>
  private unsafe void InternalCopy(sbyte[] values, uint count) {
    fixed (sbyte* __fixed_values = values) {
      IOLinkPINVOKE.VectorXi8_InternalCopy(swigCPtr, (IntPtr)__fixed_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
