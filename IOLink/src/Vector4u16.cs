/*
 * Wraps a native UInt32-free, UInt16 vector object behind a managed class. Each instance holds a
 * HandleRef to the native object and a flag saying whether this wrapper must delete it. Every
 * constructor, operator, accessor and method forwards that handle to a matching IOLinkPINVOKE
 * function, then rethrows any exception the call left pending. Vector results come back as new
 * wrappers that own their native object, so callers should Dispose them or leave them to the
 * finalizer. swigRelease hands ownership elsewhere, after which Dispose no longer deletes.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector4u16 : IDisposable {
  /// <summary>
  /// Handle to the native object; it is set to IntPtr.Zero once disposed or released, and Dispose
  /// tests it to do its work only once.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; it is cleared before
  /// the delete and by swigRelease, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn true only when this wrapper should delete
  /// the object on Dispose. HandleRef ties the pointer to this wrapper, so the wrapper stays
  /// reachable while a native call is using it.
  /// </summary>
  public Vector4u16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vector4u16 obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches a native call as
    // IntPtr.Zero instead of throwing NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes this wrapper's handle and skips the delete, and the saved handle is
  /// returned. A wrapper that does not own its object throws; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector4u16 obj) {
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

  ~Vector4u16() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already done the finalizer's work, so the finalizer is suppressed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit and finalizer paths do the same work; disposing is not consulted. Clearing
  /// swigCMemOwn before the delete and zeroing the handle afterwards make any later call, from
  /// Dispose, swigRelease or the finalizer, a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector4u16(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


  /// <summary>
  /// Chains to the parameterless constructor, which creates the native object first, then checks
  /// the count against Size(). If Size() returns 4, passing three values throws ArgumentException
  /// before anything is copied, and the native object already created is left to the finalizer.
  /// </summary>
  public Vector4u16 (params UInt16[] values) : this () 
  {
  if (values.Length != Size())
  throw new ArgumentException("Invalid values count for Vector4u16", "values");

  InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Null and objects of another type compare unequal without a native call; otherwise the native
  /// InternalEqual decides.
  /// </summary>
  public override bool Equals (object obj) 
  {
  if (obj == null) return false;

  Vector4u16 o = obj as Vector4u16;
  if ((object)o == null)
  return false;

  return InternalEqual(this, o);
  }

  /// <summary>
  /// Private typed overload; inside this class, v1.Equals(v2) in operator == and != resolves to
  /// this one.
  /// </summary>
  bool Equals (Vector4u16 other) 
  {
  if ((object)other == null)
  return false;

  return InternalEqual(this, other);
  }

  /// <summary>
  /// A null left operand equals only another null; otherwise Equals returns false for a null right
  /// operand. So null == null is true and v == null is false.
  /// </summary>
  public static bool operator == (Vector4u16 v1, Vector4u16 v2) 
  {
  if ((object)v1 == null) return (object)v2 == null;
  return v1.Equals (v2);
  }

  /// <summary>
  /// Mirrors == exactly, including both null cases.
  /// </summary>
  public static bool operator != (Vector4u16 v1, Vector4u16 v2) 
  {
  if ((object)v1 == null) return (object)v2 != null;
  return !v1.Equals (v2);
  }

  /// <summary>
  /// Arithmetic operators forward to native Internal* calls, and each returns a new owning wrapper
  /// the caller should dispose.
  /// </summary>
  public static Vector4u16 operator + (Vector4u16 v1, Vector4u16 v2)
  {
  return InternalPlus(v1, v2);
  }

  public static Vector4u16 operator - (Vector4u16 v1, Vector4u16 v2)
  {
  return InternalMinus(v1, v2);
  }

  public static Vector4u16 operator * (Vector4u16 v, UInt16 value) 
  {
  return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Calls the same function as the scalar-last form, so 3 * v and v * 3 give the same result.
  /// </summary>
  public static Vector4u16 operator * (UInt16 value, Vector4u16 v) 
  {
  return InternalMultiplies(v, value);
  }

  public static Vector4u16 operator / (Vector4u16 v, UInt16 value) 
  {
  return InternalDivides(v, value);
  }

  /// <summary>
  /// The two-vector product and quotient use the vector overloads of InternalMultiplies and
  /// InternalDivides, not the scalar ones.
  /// </summary>
  public static Vector4u16 operator * (Vector4u16 v1, Vector4u16 v2)
  {
  return InternalMultiplies(v1, v2);
  }

  public static Vector4u16 operator / (Vector4u16 v1, Vector4u16 v2)
  {
  return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Ordering is decided entirely by the native comparison functions; a null operand reaches them
  /// as IntPtr.Zero.
  /// </summary>
  public static bool operator < (Vector4u16 v1, Vector4u16 v2) 
  {
  return InternalLess(v1, v2);
  }

  public static bool operator <= (Vector4u16 v1, Vector4u16 v2) 
  {
  return InternalLessEqual(v1, v2);
  }

  public static bool operator > (Vector4u16 v1, Vector4u16 v2) 
  {
  return InternalGreater(v1, v2);
  }

  public static bool operator >= (Vector4u16 v1, Vector4u16 v2) 
  {
  return InternalGreaterEqual(v1, v2);
  }



  /// <summary>
  /// No bounds check is done here; whatever the native call reports for the unsigned index is
  /// rethrown by At or SetAt.
  /// </summary>
  public UInt16 this[uint index]
  {
  get
  {
  return At(index);
  }
  set
  {
  SetAt(index, value);
  }
  }

  public static Vector4u16 CreateUniform(UInt16 value) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Vector4u16_CreateUniform(value), true);
    // Every native call in this class is followed by this check, so a failure recorded in
    // IOLinkPINVOKE surfaces as a managed exception from the calling method.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native object; the params constructor chains here before it copies.
  /// </summary>
  public Vector4u16() : this(IOLinkPINVOKE.new_Vector4u16__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a VectorXu16 through its handle; the overload below also passes a padding value to
  /// the native constructor.
  /// </summary>
  public Vector4u16(VectorXu16 other) : this(IOLinkPINVOKE.new_Vector4u16__SWIG_1(VectorXu16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4u16(VectorXu16 other, UInt16 padding) : this(IOLinkPINVOKE.new_Vector4u16__SWIG_2(VectorXu16.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the object returned by the native copy, independent of whether other owns
  /// its own.
  /// </summary>
  public Vector4u16(Vector4u16 other) : this(IOLinkPINVOKE.new_Vector4u16__SWIG_3(Vector4u16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector4u16_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UInt16 At(uint index) {
    UInt16 ret = IOLinkPINVOKE.Vector4u16_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, UInt16 value) {
    IOLinkPINVOKE.Vector4u16_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector4u16_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector4u16_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any change is made to the native object behind this wrapper.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector4u16_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector4u16_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UInt16 Dot(Vector4u16 v) {
    UInt16 ret = IOLinkPINVOKE.Vector4u16_Dot(swigCPtr, Vector4u16.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper for the native result.
  /// </summary>
  public Vector4u16 Cross(Vector4u16 v) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Vector4u16_Cross(swigCPtr, Vector4u16.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The private and public static helpers from here on are the native bridges behind the
  /// operators; each vector result is wrapped with ownership set to true.
  /// </summary>
  static bool InternalEqual(Vector4u16 v1, Vector4u16 v2) {
    bool ret = IOLinkPINVOKE.Vector4u16_InternalEqual(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector4u16 InternalPlus(Vector4u16 v1, Vector4u16 v2) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Vector4u16_InternalPlus(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector4u16 InternalMinus(Vector4u16 v1, Vector4u16 v2) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Vector4u16_InternalMinus(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector4u16 InternalMultiplies(Vector4u16 v, UInt16 value) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Vector4u16_InternalMultiplies__SWIG_0(Vector4u16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, so callers can divide directly with the same result as the / operator.
  /// </summary>
  public static Vector4u16 InternalDivides(Vector4u16 v, UInt16 value) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Vector4u16_InternalDivides__SWIG_0(Vector4u16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector4u16 InternalMultiplies(Vector4u16 v1, Vector4u16 v2) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Vector4u16_InternalMultiplies__SWIG_1(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4u16 InternalDivides(Vector4u16 v1, Vector4u16 v2) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Vector4u16_InternalDivides__SWIG_1(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector4u16 v1, Vector4u16 v2) {
    bool ret = IOLinkPINVOKE.Vector4u16_InternalLess(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector4u16 v1, Vector4u16 v2) {
    bool ret = IOLinkPINVOKE.Vector4u16_InternalLessEqual(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector4u16 v1, Vector4u16 v2) {
    bool ret = IOLinkPINVOKE.Vector4u16_InternalGreater(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector4u16 v1, Vector4u16 v2) {
    bool ret = IOLinkPINVOKE.Vector4u16_InternalGreaterEqual(Vector4u16.getCPtr(v1), Vector4u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array, so the address passed as IntPtr stays valid during the native copy. The
  /// pointer is only usable inside the block, which is why the pending-exception check sits inside
  /// it too.
  /// </summary>
  private unsafe void InternalCopy(UInt16[] values, uint count) {
    fixed (UInt16* values_ = values) {
      IOLinkPINVOKE.Vector4u16_InternalCopy(swigCPtr, (IntPtr)values_, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
