/*
 * Wraps a native four-component vector of signed 64-bit integers in a managed class that holds
 * only a handle to the native object and a flag saying whether this wrapper must delete it.
 * Construction, element access, arithmetic, comparison, length and formatting each pass the handle
 * to IOLinkPINVOKE and then rethrow any exception the native side left pending. Every operator
 * forwards to an Internal* helper, and helpers that get a native pointer back wrap it in a new
 * owning instance. Dispose, the finalizer and swigRelease share the handle and the flag, so once
 * one of them zeroes the handle the others do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector4i64 : IDisposable
{
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper reachable for the length of each
  /// interop call, so the finalizer cannot delete the object while native code is still using it;
  /// it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; a wrapper built with cMemoryOwn false
  /// only borrows it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying anything; every other constructor ends up
  /// here with ownership set to true.
  /// </summary>
  public Vector4i64(IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls take this vector as an argument; a null vector maps to a zero handle instead
  /// of throwing here.
  /// </summary>
  public static HandleRef getCPtr(Vector4i64 obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. Ownership is cleared before Dispose, so Dispose only
  /// zeroes this wrapper's handle without deleting, and the returned HandleRef still refers to the
  /// live object. A borrowed vector cannot be released and throws; a null vector yields a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(Vector4i64 obj) {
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
  /// Runs only for vectors that were never disposed, and deletes the native object if this wrapper
  /// still owns it.
  /// </summary>
  ~Vector4i64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit cleanup the handle is already zero, so the finalizer would have nothing left
    // to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before delete_Vector4i64 and zeroing the handle afterwards means repeated
  /// calls delete the native object at most once. The disposing flag is never read, so the
  /// finalizer and Dispose do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector4i64(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// Creates a default native vector first, then fills it from values. The count must equal Size() of
/// that new vector: if Size() reports 4, passing 1, 2, 3 throws ArgumentException, and the vector
/// already allocated is left to the finalizer.
/// </summary>
public Vector4i64(params long[] values) 
  : this()
{
  if (values.Length != Size()) 
	throw new ArgumentException("Invalid values count for Vector4i64", "values");
  InternalCopy(values, (byte)values.Length); 
}

/// <summary>
/// Equality is decided natively by InternalEqual; null, or any object that is not a Vector4i64, is
/// unequal.
/// </summary>
public override bool Equals(object obj)
{
   if (obj == null)
      return false;
   Vector4i64 other = obj as Vector4i64;
   if((object)other == null)
      return false;
   return InternalEqual(this,other);
}

/// <summary>
/// The == and != operators resolve to this typed overload, which skips the cast done in
/// Equals(object).
/// </summary>
private bool Equals(Vector4i64 other) 
{
   if((object)other == null)
      return false;
	return InternalEqual(this,other);
}

/// <summary>
/// Casting to object makes the null test a reference comparison; using == on Vector4i64 here would
/// call this operator again and recurse. Two nulls are equal, and exactly one null is unequal.
/// </summary>
public static bool operator == (Vector4i64 v1, Vector4i64 v2)
{
   if ((object)v1 == null)
      return (object)v2 == null;
   return v1.Equals(v2);
}

public static bool operator != (Vector4i64 v1, Vector4i64 v2)
{
   if ((object)v1 == null)
      return (object)v2 != null;
   return !v1.Equals(v2);
}

/// <summary>
/// Each arithmetic operator returns a new vector that owns the native result.
/// </summary>
public static Vector4i64 operator + (Vector4i64 v1, Vector4i64 v2)
{
	return InternalPlus(v1,v2);
}

public static Vector4i64 operator - (Vector4i64 v1, Vector4i64 v2)
{
	return InternalMinus(v1,v2);
}

public static Vector4i64 operator * (Vector4i64 v, long value)
{
  return InternalMultiplies(v, value);
}

/// <summary>
/// With the scalar on the left the arguments are swapped, so 3 * v and v * 3 make the same native
/// call.
/// </summary>
public static Vector4i64 operator * (long value, Vector4i64 v)
{
  return InternalMultiplies(v, value);
}

public static Vector4i64 operator / (Vector4i64 v, long value)
{
  return InternalDivides(v, value);
}

/// <summary>
/// This calls the vector-by-vector InternalMultiplies; the overload is chosen by whether the second
/// argument is a long or a Vector4i64.
/// </summary>
public static Vector4i64 operator * (Vector4i64 v1, Vector4i64 v2)
{
	return InternalMultiplies(v1, v2); 
}

public static Vector4i64 operator / (Vector4i64 v1, Vector4i64 v2)
{
	return InternalDivides(v1, v2); 
}

/// <summary>
/// Ordering is decided entirely by the native comparison functions; no managed logic is involved.
/// </summary>
public static bool operator < (Vector4i64 v1, Vector4i64 v2)
{
	return InternalLess(v1, v2); 
}

public static bool operator <= (Vector4i64 v1, Vector4i64 v2)
{
	return InternalLessEqual(v1, v2); 
}

public static bool operator > (Vector4i64 v1, Vector4i64 v2)
{
	return InternalGreater(v1, v2); 
}

public static bool operator >= (Vector4i64 v1, Vector4i64 v2)
{
	return InternalGreaterEqual(v1,v2);
}


  /// <summary>
  /// No element values are kept on the managed side, so every read or write through the indexer is
  /// a native call; the uint index cannot be negative.
  /// </summary>
  public long this[uint index] {
    get {
      return At(index);
    } 
    set {
      SetAt(index, value);
    } 
  }

  /// <summary>
  /// The native side builds the vector from the single value, and the returned wrapper takes
  /// ownership of it.
  /// </summary>
  public static Vector4i64 CreateUniform(long value) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Vector4i64_CreateUniform(value), true);
    // An exception recorded by the native call is rethrown here. Because ret is already wrapped
    // and owning by then, its native object is still reclaimed by the finalizer.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native allocation runs in the chained constructor, so a pending exception surfaces in this
  /// body after the handle has been stored.
  /// </summary>
  public Vector4i64() : this(IOLinkPINVOKE.new_Vector4i64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed to the native constructor as a zero handle through getCPtr.
  /// </summary>
  public Vector4i64(VectorXi64 other) : this(IOLinkPINVOKE.new_Vector4i64__SWIG_1(VectorXi64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the constructor above, with a padding value also passed to the native constructor.
  /// </summary>
  public Vector4i64(VectorXi64 other, long padding) : this(IOLinkPINVOKE.new_Vector4i64__SWIG_2(VectorXi64.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever object the native copy call returns, whatever the ownership flag
  /// of other is.
  /// </summary>
  public Vector4i64(Vector4i64 other) : this(IOLinkPINVOKE.new_Vector4i64__SWIG_3(Vector4i64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the count the params constructor checks its argument against.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector4i64_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long At(uint index) {
    long ret = IOLinkPINVOKE.Vector4i64_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, long value) {
    IOLinkPINVOKE.Vector4i64_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a double although the components are long.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector4i64_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector4i64_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.Vector4i64_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector4i64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as long, unlike SquaredLength and Length, which return double.
  /// </summary>
  public long Dot(Vector4i64 v) {
    long ret = IOLinkPINVOKE.Vector4i64_Dot(swigCPtr, Vector4i64.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4i64 Cross(Vector4i64 v) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Vector4i64_Cross(swigCPtr, Vector4i64.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector4i64 v1, Vector4i64 v2) {
    bool ret = IOLinkPINVOKE.Vector4i64_InternalEqual(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i64 InternalPlus(Vector4i64 v1, Vector4i64 v2) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Vector4i64_InternalPlus(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i64 InternalMinus(Vector4i64 v1, Vector4i64 v2) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Vector4i64_InternalMinus(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar overload of InternalMultiplies; the overload below is used when the second operand is a
  /// vector.
  /// </summary>
  private static Vector4i64 InternalMultiplies(Vector4i64 v, long value) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Vector4i64_InternalMultiplies__SWIG_0(Vector4i64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4i64 InternalDivides(Vector4i64 v, long value) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Vector4i64_InternalDivides__SWIG_0(Vector4i64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i64 InternalMultiplies(Vector4i64 v1, Vector4i64 v2) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Vector4i64_InternalMultiplies__SWIG_1(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4i64 InternalDivides(Vector4i64 v1, Vector4i64 v2) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Vector4i64_InternalDivides__SWIG_1(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector4i64 v1, Vector4i64 v2) {
    bool ret = IOLinkPINVOKE.Vector4i64_InternalLess(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector4i64 v1, Vector4i64 v2) {
    bool ret = IOLinkPINVOKE.Vector4i64_InternalLessEqual(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector4i64 v1, Vector4i64 v2) {
    bool ret = IOLinkPINVOKE.Vector4i64_InternalGreater(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector4i64 v1, Vector4i64 v2) {
    bool ret = IOLinkPINVOKE.Vector4i64_InternalGreaterEqual(Vector4i64.getCPtr(v1), Vector4i64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins values so the garbage collector cannot move the array while native code reads count
  /// elements through the raw pointer. The unsafe block requires the assembly to be built with
  /// unsafe code allowed.
  /// </summary>
  private void InternalCopy(long[] values, uint count) {
    unsafe {
      fixed (long *swig_ptrTo_values = values) {
        IOLinkPINVOKE.Vector4i64_InternalCopy(swigCPtr, (IntPtr)swig_ptrTo_values, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

}

}
