/*
 * Gives managed code a handle-based wrapper around a native vector of 32-bit integers. Each member
 * passes swigCPtr, or another vector's handle from getCPtr, to an IOLinkPINVOKE function, then
 * rethrows any pending native exception. Vector results are wrapped as owned objects that the
 * caller must dispose. The swigCMemOwn flag and the Dispose, finalizer and swigRelease trio
 * control when the native object is deleted.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class VectorXi32 : IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose or swigRelease, which is what the Dispose guard tests.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector. It is cleared before deletion and by
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the pointer and never frees it.
  /// </summary>
  public VectorXi32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorXi32 obj) {
    // Null becomes a zero handle rather than a dereference, so null vectors can be passed to
    // native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle after clearing ownership, so the following Dispose detaches this wrapper
  /// without deleting anything. It throws when the wrapper was only borrowing.
  /// </summary>
  public static HandleRef swigRelease(VectorXi32 obj) {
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

  ~VectorXi32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance. A handle already zeroed makes repeated calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXi32(swigCPtr);
        }
        // Cleared whether or not the vector was owned, so the wrapper no longer refers to the
        // native object afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Sizes the native vector from the array, then fills it. For example, new VectorXi32(4, 5)
  /// allocates two elements and copies 4 and 5. Zero arguments select the parameterless
  /// constructor.
  /// </summary>
  public VectorXi32(params int[] values) :
      this((uint)values.Length)
  {
    InternalCopy(values, (uint)(values.Length));
  }

  /// <summary>
  /// Returns false for null or a non-VectorXi32 object; only two vectors reach the native
  /// comparison.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var v = obj as VectorXi32;
    if (v is null)
      return false;
    return InternalEqual(this, v);
  }

  /// <summary>
  /// Has no access modifier, so it is private. Inside the class it is the overload the operators
  /// pick, because its parameter type matches exactly.
  /// </summary>
  bool Equals(VectorXi32 other) {
    if (other is null)
      return false;
    return InternalEqual(this, other);
  }

  public static bool operator ==(VectorXi32 v1, VectorXi32 v2) {
    if (v1 is null)
      return (v2 is null);
    return v1.Equals(v2);
  }

  /// <summary>
  /// Mirrors ==: a null left side differs only from a non-null right side, and otherwise the result
  /// of Equals is negated.
  /// </summary>
  public static bool operator !=(VectorXi32 v1, VectorXi32 v2) {
    if (v1 is null)
      return (!(v2 is null));
    return !v1.Equals(v2);
  }

  public static VectorXi32 operator +(VectorXi32 v1,VectorXi32 v2) {
    return InternalPlus(v1, v2);
  }

  public static VectorXi32 operator -(VectorXi32 v1,VectorXi32 v2) {
    return InternalMinus(v1, v2);
  }

  public static VectorXi32 operator *(VectorXi32 v,int value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Reorders the arguments so int * vector and vector * int run the same native multiply.
  /// </summary>
  public static VectorXi32 operator *(int value,VectorXi32 v) {
    return InternalMultiplies(v, value);
  }

  public static VectorXi32 operator /(VectorXi32 v,int value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Vector-by-vector multiply and divide use their own native overloads and yield new owned
  /// vectors.
  /// </summary>
  public static VectorXi32 operator *(VectorXi32 v1, VectorXi32 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static VectorXi32 operator /(VectorXi32 v1, VectorXi32 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Indexes with uint, so negative indices cannot be expressed. Every get or set is one native
  /// round trip.
  /// </summary>
  public int this[uint index] {
    get {return At(index);}
    set {SetAt(index, value);}
  }

  /// <summary>
  /// Ownership of the new vector passes to the caller.
  /// </summary>
  public static VectorXi32 CreateUniform(uint size,int value) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.VectorXi32_CreateUniform(size, value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXi32() : this(IOLinkPINVOKE.new_VectorXi32__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXi32(uint size) : this(IOLinkPINVOKE.new_VectorXi32__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Other is passed by handle; a null other arrives as a zero handle.
  /// </summary>
  public VectorXi32(VectorXi32 other) : this(IOLinkPINVOKE.new_VectorXi32__SWIG_2(VectorXi32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXi32_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int At(uint index) {
    int ret = IOLinkPINVOKE.VectorXi32_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index,int value) {
    IOLinkPINVOKE.VectorXi32_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns double rather than int.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.VectorXi32_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXi32_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this vector's own handle and returns nothing, so earlier copies keep their old values.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.VectorXi32_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXi32_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result type is int, matching the element type.
  /// </summary>
  public int Dot(VectorXi32 v) {
    int ret = IOLinkPINVOKE.VectorXi32_Dot(swigCPtr, VectorXi32.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXi32 Cross(VectorXi32 v) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.VectorXi32_Cross(swigCPtr, VectorXi32.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(VectorXi32 v1, VectorXi32 v2) {
    bool ret = IOLinkPINVOKE.VectorXi32_InternalEqual(VectorXi32.getCPtr(v1), VectorXi32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public bool InternalNotEqual(VectorXi32 v1, VectorXi32 v2) {
    bool ret = IOLinkPINVOKE.VectorXi32_InternalNotEqual(VectorXi32.getCPtr(v1), VectorXi32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every arithmetic helper allocates a new owned wrapper. Chained operators leave intermediate
  /// vectors for the finalizer unless they are disposed.
  /// </summary>
  private static VectorXi32 InternalPlus(VectorXi32 v1, VectorXi32 v2) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.VectorXi32_InternalPlus(VectorXi32.getCPtr(v1), VectorXi32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi32 InternalMinus(VectorXi32 v1, VectorXi32 v2) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.VectorXi32_InternalMinus(VectorXi32.getCPtr(v1), VectorXi32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi32 InternalMultiplies(VectorXi32 v,int value) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.VectorXi32_InternalMultiplies__SWIG_0(VectorXi32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public VectorXi32 InternalDivides(VectorXi32 v,int value) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.VectorXi32_InternalDivides__SWIG_0(VectorXi32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXi32 InternalMultiplies(VectorXi32 v1,VectorXi32 v2) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.VectorXi32_InternalMultiplies__SWIG_1(VectorXi32.getCPtr(v1), VectorXi32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public VectorXi32 InternalDivides(VectorXi32 v1,VectorXi32 v2) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.VectorXi32_InternalDivides__SWIG_1(VectorXi32.getCPtr(v1), VectorXi32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fixed block keeps the array from moving while the native side reads count ints through the
  /// raw pointer. An empty array gives a null pointer with count 0.
  /// </summary>
  unsafe private void InternalCopy(int[] values, uint count) {
    fixed (int* p = values) {
      IOLinkPINVOKE.VectorXi32_InternalCopy(swigCPtr, (global::System.IntPtr)p, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
