/*
 * Wraps a native UInt32 vector object in a managed class that holds its handle and an ownership
 * flag. Constructors, operators, the indexer and methods all pass that handle to an IOLinkPINVOKE
 * function of matching name, and each call is followed by a check that throws any exception left
 * pending. Every vector-valued result is a new wrapper owning its native object, to be disposed by
 * the caller or reclaimed by the finalizer. Ownership moves out through swigRelease, which leaves
 * Dispose with nothing to delete.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector4u32 : IDisposable {
  /// <summary>
  /// Native handle, zeroed after Dispose or swigRelease; a zero handle tells Dispose there is
  /// nothing left to do.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether Dispose must delete the native object; cleared before the delete and by
  /// swigRelease, so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the object later; HandleRef keeps the wrapper
  /// reachable for the length of each native call that uses the pointer.
  /// </summary>
  public Vector4u32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vector4u32 obj) {
    // Null becomes IntPtr.Zero, so native calls receive a zero handle rather than this method
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership. Because the flag is false when Dispose runs,
  /// Dispose skips the delete and only zeroes this wrapper's handle. Throws if this wrapper never
  /// owned the object; null returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector4u32 obj) {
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

  ~Vector4u32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer has nothing left to do after an explicit Dispose, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is ignored; both paths behave the same. Ownership is cleared before the
  /// delete and the handle zeroed after, so a repeated Dispose, a finalizer run or a later
  /// swigRelease-triggered Dispose does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector4u32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


  /// <summary>
  /// The parameterless constructor runs first and creates the native object, then the values count
  /// must match Size(). If Size() reports 4, giving five values throws ArgumentException and copies
  /// nothing; the native object is left to the finalizer.
  /// </summary>
  public Vector4u32 (params UInt32[] values) : this () 
  {
  if (values.Length != Size())
  throw new ArgumentException("Invalid values count for Vector4u32", "values");

  InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Null and other types return false with no native call; two Vector4u32 values are compared by
  /// the native InternalEqual.
  /// </summary>
  public override bool Equals (object obj) 
  {
  if (obj == null) return false;

  Vector4u32 o = obj as Vector4u32;
  if ((object)o == null)
  return false;

  return InternalEqual(this, o);
  }

  /// <summary>
  /// Private typed overload; operator == and != reach this one through v1.Equals(v2).
  /// </summary>
  bool Equals (Vector4u32 other) 
  {
  if ((object)other == null)
  return false;

  return InternalEqual(this, other);
  }

  /// <summary>
  /// With a null left side the result is true only if the right side is also null; with a non-null
  /// left side Equals returns false for null. So null == null is true and v == null is false.
  /// </summary>
  public static bool operator == (Vector4u32 v1, Vector4u32 v2) 
  {
  if ((object)v1 == null) return (object)v2 == null;
  return v1.Equals (v2);
  }

  /// <summary>
  /// Same null handling as ==, negated.
  /// </summary>
  public static bool operator != (Vector4u32 v1, Vector4u32 v2) 
  {
  if ((object)v1 == null) return (object)v2 != null;
  return !v1.Equals (v2);
  }

  /// <summary>
  /// Each arithmetic operator delegates to a native Internal* call and returns a fresh owning
  /// wrapper, which should be disposed.
  /// </summary>
  public static Vector4u32 operator + (Vector4u32 v1, Vector4u32 v2)
  {
  return InternalPlus(v1, v2);
  }

  public static Vector4u32 operator - (Vector4u32 v1, Vector4u32 v2)
  {
  return InternalMinus(v1, v2);
  }

  public static Vector4u32 operator * (Vector4u32 v, UInt32 value) 
  {
  return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Same call as the v * value form, so 7 * v and v * 7 yield equal results.
  /// </summary>
  public static Vector4u32 operator * (UInt32 value, Vector4u32 v) 
  {
  return InternalMultiplies(v, value);
  }

  public static Vector4u32 operator / (Vector4u32 v, UInt32 value) 
  {
  return InternalDivides(v, value);
  }

  /// <summary>
  /// Two-vector * and / route to the vector overloads of InternalMultiplies and InternalDivides
  /// rather than the scalar ones.
  /// </summary>
  public static Vector4u32 operator * (Vector4u32 v1, Vector4u32 v2)
  {
  return InternalMultiplies(v1, v2);
  }

  public static Vector4u32 operator / (Vector4u32 v1, Vector4u32 v2)
  {
  return InternalDivides(v1, v2);
  }

  /// <summary>
  /// The native comparison functions alone decide ordering; null operands are passed as
  /// IntPtr.Zero.
  /// </summary>
  public static bool operator < (Vector4u32 v1, Vector4u32 v2) 
  {
  return InternalLess(v1, v2);
  }

  public static bool operator <= (Vector4u32 v1, Vector4u32 v2) 
  {
  return InternalLessEqual(v1, v2);
  }

  public static bool operator > (Vector4u32 v1, Vector4u32 v2) 
  {
  return InternalGreater(v1, v2);
  }

  public static bool operator >= (Vector4u32 v1, Vector4u32 v2) 
  {
  return InternalGreaterEqual(v1, v2);
  }



  /// <summary>
  /// The index is not range-checked here; whatever the native side reports surfaces as the
  /// exception rethrown by At or SetAt.
  /// </summary>
  public UInt32 this[uint index]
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

  public static Vector4u32 CreateUniform(UInt32 value) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Vector4u32_CreateUniform(value), true);
    // Each native call in this class is followed by this check, turning a failure recorded in
    // IOLinkPINVOKE into a managed exception thrown from the calling method.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owns the new native object it creates; the params constructor chains here first.
  /// </summary>
  public Vector4u32() : this(IOLinkPINVOKE.new_Vector4u32__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a VectorXu32 handle; the next overload also hands a padding value to the native
  /// constructor.
  /// </summary>
  public Vector4u32(VectorXu32 other) : this(IOLinkPINVOKE.new_Vector4u32__SWIG_1(VectorXu32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4u32(VectorXu32 other, UInt32 padding) : this(IOLinkPINVOKE.new_Vector4u32__SWIG_2(VectorXu32.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps, with ownership, the object returned by the native copy of other.
  /// </summary>
  public Vector4u32(Vector4u32 other) : this(IOLinkPINVOKE.new_Vector4u32__SWIG_3(Vector4u32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector4u32_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UInt32 At(uint index) {
    UInt32 ret = IOLinkPINVOKE.Vector4u32_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, UInt32 value) {
    IOLinkPINVOKE.Vector4u32_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector4u32_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector4u32_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void, so any change lands on the native object behind this wrapper.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector4u32_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector4u32_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UInt32 Dot(Vector4u32 v) {
    UInt32 ret = IOLinkPINVOKE.Vector4u32_Dot(swigCPtr, Vector4u32.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped as a new owning Vector4u32.
  /// </summary>
  public Vector4u32 Cross(Vector4u32 v) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Vector4u32_Cross(swigCPtr, Vector4u32.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static helpers from here on are the native bridges for the operators; vector results are
  /// always wrapped with ownership true.
  /// </summary>
  static bool InternalEqual(Vector4u32 v1, Vector4u32 v2) {
    bool ret = IOLinkPINVOKE.Vector4u32_InternalEqual(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector4u32 InternalPlus(Vector4u32 v1, Vector4u32 v2) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Vector4u32_InternalPlus(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector4u32 InternalMinus(Vector4u32 v1, Vector4u32 v2) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Vector4u32_InternalMinus(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector4u32 InternalMultiplies(Vector4u32 v, UInt32 value) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Vector4u32_InternalMultiplies__SWIG_0(Vector4u32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, so it can be called directly for the same result as the / operator.
  /// </summary>
  public static Vector4u32 InternalDivides(Vector4u32 v, UInt32 value) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Vector4u32_InternalDivides__SWIG_0(Vector4u32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static Vector4u32 InternalMultiplies(Vector4u32 v1, Vector4u32 v2) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Vector4u32_InternalMultiplies__SWIG_1(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4u32 InternalDivides(Vector4u32 v1, Vector4u32 v2) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Vector4u32_InternalDivides__SWIG_1(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector4u32 v1, Vector4u32 v2) {
    bool ret = IOLinkPINVOKE.Vector4u32_InternalLess(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector4u32 v1, Vector4u32 v2) {
    bool ret = IOLinkPINVOKE.Vector4u32_InternalLessEqual(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector4u32 v1, Vector4u32 v2) {
    bool ret = IOLinkPINVOKE.Vector4u32_InternalGreater(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector4u32 v1, Vector4u32 v2) {
    bool ret = IOLinkPINVOKE.Vector4u32_InternalGreaterEqual(Vector4u32.getCPtr(v1), Vector4u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array so its address, passed as IntPtr, stays valid throughout the native copy;
  /// the pointer is only valid inside the block, so the pending-exception check is kept there as
  /// well.
  /// </summary>
  private unsafe void InternalCopy(UInt32[] values, uint count) {
    fixed (UInt32* values_ = values) {
      IOLinkPINVOKE.Vector4u32_InternalCopy(swigCPtr, (IntPtr)values_, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
