/*
 * Wraps a natively allocated vector of 16-bit integers in a managed class. Every size query,
 * element access, arithmetic operator and comparison forwards to an IOLinkPINVOKE entry point that
 * receives the wrapped handle. After each native call, the method checks
 * IOLinkPINVOKE.SWIGPendingException and rethrows any exception the native side recorded. Results
 * that are vectors come back as new pointers wrapped with ownership. The swigCMemOwn flag decides
 * whether Dispose frees the native object, and swigRelease hands that duty to someone else.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class VectorXi16 : IDisposable {
  /// <summary>
  /// Handle to the native vector. It becomes a zero handle once disposed or released, which turns
  /// any later Dispose into a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector on Dispose. False for a borrowed pointer
  /// or after ownership has been released.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn true only if this wrapper should delete the pointer; otherwise the native
  /// object must outlive the wrapper.
  /// </summary>
  public VectorXi16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorXi16 obj) {
    // A null wrapper maps to a zero handle, so native calls taking a vector receive a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes this
  /// wrapper's handle without deleting the native vector, and the saved handle is returned. A
  /// wrapper that owns nothing throws instead.
  /// </summary>
  public static HandleRef swigRelease(VectorXi16 obj) {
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

  ~VectorXi16() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two Dispose calls on separate threads from both deleting the vector.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXi16(swigCPtr);
        }
        // Zeroed even when not owned, so a borrowed wrapper also stops referring to the native
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a native vector of values.Length elements, then copies the array into it. For
  /// example, new VectorXi16(1, 2, 3) allocates size 3 and copies three shorts. A call with no
  /// arguments binds to the parameterless constructor instead.
  /// </summary>
  public VectorXi16(params short[] values) :
      this((uint)values.Length)
  {
    InternalCopy(values, (uint)(values.Length));
  }

  /// <summary>
  /// Non-vector objects and null compare unequal without a native call; otherwise the native side
  /// decides.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var v = obj as VectorXi16;
    if (v is null)
      return false;
    return InternalEqual(this, v);
  }

  bool Equals(VectorXi16 other) {
    if (other is null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two nulls are equal and a null against a non-null is not. A non-null left side goes through
  /// Equals, which returns false for a null right side.
  /// </summary>
  public static bool operator ==(VectorXi16 v1, VectorXi16 v2) {
    if (v1 is null)
      return (v2 is null);
    return v1.Equals(v2);
  }

  public static bool operator !=(VectorXi16 v1, VectorXi16 v2) {
    if (v1 is null)
      return (!(v2 is null));
    return !v1.Equals(v2);
  }

  public static VectorXi16 operator +(VectorXi16 v1,VectorXi16 v2) {
    return InternalPlus(v1, v2);
  }

  public static VectorXi16 operator -(VectorXi16 v1,VectorXi16 v2) {
    return InternalMinus(v1, v2);
  }

  public static VectorXi16 operator *(VectorXi16 v,short value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Scalar multiplication accepts the scalar on either side, and both orders call the same
  /// routine. Division exists only with the vector on the left.
  /// </summary>
  public static VectorXi16 operator *(short value,VectorXi16 v) {
    return InternalMultiplies(v, value);
  }

  public static VectorXi16 operator /(VectorXi16 v,short value) {
    return InternalDivides(v, value);
  }

  public static VectorXi16 operator *(VectorXi16 v1, VectorXi16 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static VectorXi16 operator /(VectorXi16 v1, VectorXi16 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Each indexer access is one native call, so a loop over n elements makes n calls.
  /// </summary>
  public short this[uint index] {
    get {return At(index);}
    set {SetAt(index, value);}
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership, so the caller disposes the result.
  /// </summary>
  public static VectorXi16 CreateUniform(uint size,short value) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.VectorXi16_CreateUniform(size, value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXi16() : this(IOLinkPINVOKE.new_VectorXi16__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXi16(uint size) : this(IOLinkPINVOKE.new_VectorXi16__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches the native copy as a zero handle.
  /// </summary>
  public VectorXi16(VectorXi16 other) : this(IOLinkPINVOKE.new_VectorXi16__SWIG_2(VectorXi16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXi16_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short At(uint index) {
    short ret = IOLinkPINVOKE.VectorXi16_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index,short value) {
    IOLinkPINVOKE.VectorXi16_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both length queries return double, whereas Dot returns the element type.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.VectorXi16_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXi16_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place through its handle rather than returning a new one.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.VectorXi16_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXi16_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short Dot(VectorXi16 v) {
    short ret = IOLinkPINVOKE.VectorXi16_Dot(swigCPtr, VectorXi16.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXi16 Cross(VectorXi16 v) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.VectorXi16_Cross(swigCPtr, VectorXi16.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(VectorXi16 v1, VectorXi16 v2) {
    bool ret = IOLinkPINVOKE.VectorXi16_InternalEqual(VectorXi16.getCPtr(v1), VectorXi16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public bool InternalNotEqual(VectorXi16 v1, VectorXi16 v2) {
    bool ret = IOLinkPINVOKE.VectorXi16_InternalNotEqual(VectorXi16.getCPtr(v1), VectorXi16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each arithmetic helper wraps a fresh native result with ownership. An expression such as a + b
  /// - c therefore creates an intermediate vector that is freed only by Dispose or the finalizer.
  /// </summary>
  private static VectorXi16 InternalPlus(VectorXi16 v1, VectorXi16 v2) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.VectorXi16_InternalPlus(VectorXi16.getCPtr(v1), VectorXi16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi16 InternalMinus(VectorXi16 v1, VectorXi16 v2) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.VectorXi16_InternalMinus(VectorXi16.getCPtr(v1), VectorXi16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi16 InternalMultiplies(VectorXi16 v,short value) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.VectorXi16_InternalMultiplies__SWIG_0(VectorXi16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public VectorXi16 InternalDivides(VectorXi16 v,short value) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.VectorXi16_InternalDivides__SWIG_0(VectorXi16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi16 InternalMultiplies(VectorXi16 v1,VectorXi16 v2) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.VectorXi16_InternalMultiplies__SWIG_1(VectorXi16.getCPtr(v1), VectorXi16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public VectorXi16 InternalDivides(VectorXi16 v1,VectorXi16 v2) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.VectorXi16_InternalDivides__SWIG_1(VectorXi16.getCPtr(v1), VectorXi16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pins the array so its address cannot move while the native side reads count elements from it.
  /// For an empty array, fixed yields a null pointer, passed with count 0.
  /// </summary>
  unsafe private void InternalCopy(short[] values, uint count) {
    fixed (short* p = values) {
      IOLinkPINVOKE.VectorXi16_InternalCopy(swigCPtr, (global::System.IntPtr)p, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
