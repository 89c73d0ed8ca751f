/*
 * Wraps a native four-component vector of signed 8-bit integers in a managed class that stores
 * only a native handle and an ownership flag. Every public operation calls into IOLinkPINVOKE with
 * that handle and then rethrows any exception the native side recorded. The operators are thin
 * forwards to Internal* helpers, and helpers returning a vector wrap the native pointer in a new
 * instance that owns it. The finalizer, Dispose and swigRelease all work on the same handle and
 * flag, so the native object is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector4i8 : IDisposable
{
  /// <summary>
  /// Native object handle. HandleRef keeps the wrapper reachable during each interop call so
  /// finalization cannot delete the object mid-call; it is zeroed when disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper must delete the native object; false for wrappers built around a borrowed
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a native pointer as is; every other constructor reaches this one with ownership set to
  /// true.
  /// </summary>
  public Vector4i8(IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector becomes a zero handle, so callers can pass null into native calls without a
  /// NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(Vector4i8 obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native object to the caller. Because ownership is dropped before Dispose, the object
  /// is not deleted and the returned handle stays valid while this wrapper's handle is zeroed. A
  /// vector that does not own its object throws; null returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector4i8 obj) {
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
  /// Deletes the native object for vectors that were never disposed, if this wrapper still owns it.
  /// </summary>
  ~Vector4i8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Explicit disposal has already zeroed the handle, so finalization is no longer needed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Setting swigCMemOwn to false before delete_Vector4i8 and zeroing the handle afterwards keeps a
  /// second call, from Dispose or the finalizer, from deleting again. The disposing argument is not
  /// used.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector4i8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// A default native vector is created first and then overwritten from values. The number of values
/// must match Size(): if Size() reports 4, passing five values throws ArgumentException before any
/// copy is made.
/// </summary>
public Vector4i8(params sbyte[] values) 
  : this()
{
  if (values.Length != Size()) 
	throw new ArgumentException("Invalid values count for Vector4i8", "values");
  InternalCopy(values, (byte)values.Length); 
}

/// <summary>
/// Delegates to native InternalEqual; null and objects of any other type compare unequal.
/// </summary>
public override bool Equals(object obj)
{
   if (obj == null)
      return false;
   Vector4i8 other = obj as Vector4i8;
   if((object)other == null)
      return false;
   return InternalEqual(this,other);
}

/// <summary>
/// Picked by == and != because its parameter type matches exactly.
/// </summary>
private bool Equals(Vector4i8 other) 
{
   if((object)other == null)
      return false;
	return InternalEqual(this,other);
}

/// <summary>
/// The object casts keep the null checks from calling this operator recursively. Two nulls are
/// equal, and null against a vector is unequal.
/// </summary>
public static bool operator == (Vector4i8 v1, Vector4i8 v2)
{
   if ((object)v1 == null)
      return (object)v2 == null;
   return v1.Equals(v2);
}

/// <summary>
/// Gives the inverse of ==, including when either side is null.
/// </summary>
public static bool operator != (Vector4i8 v1, Vector4i8 v2)
{
   if ((object)v1 == null)
      return (object)v2 != null;
   return !v1.Equals(v2);
}

/// <summary>
/// Arithmetic results come back as new owning vectors built around the native result.
/// </summary>
public static Vector4i8 operator + (Vector4i8 v1, Vector4i8 v2)
{
	return InternalPlus(v1,v2);
}

public static Vector4i8 operator - (Vector4i8 v1, Vector4i8 v2)
{
	return InternalMinus(v1,v2);
}

public static Vector4i8 operator * (Vector4i8 v, sbyte value)
{
  return InternalMultiplies(v, value);
}

/// <summary>
/// Forwards with the operands swapped, so 2 * v and v * 2 reach the same native function.
/// </summary>
public static Vector4i8 operator * (sbyte value, Vector4i8 v)
{
  return InternalMultiplies(v, value);
}

public static Vector4i8 operator / (Vector4i8 v, sbyte value)
{
  return InternalDivides(v, value);
}

/// <summary>
/// The component-wise overload of InternalMultiplies, chosen because both operands are vectors.
/// </summary>
public static Vector4i8 operator * (Vector4i8 v1, Vector4i8 v2)
{
	return InternalMultiplies(v1, v2); 
}

public static Vector4i8 operator / (Vector4i8 v1, Vector4i8 v2)
{
	return InternalDivides(v1, v2); 
}

/// <summary>
/// All four ordering operators leave the comparison to the native side.
/// </summary>
public static bool operator < (Vector4i8 v1, Vector4i8 v2)
{
	return InternalLess(v1, v2); 
}

public static bool operator <= (Vector4i8 v1, Vector4i8 v2)
{
	return InternalLessEqual(v1, v2); 
}

public static bool operator > (Vector4i8 v1, Vector4i8 v2)
{
	return InternalGreater(v1, v2); 
}

public static bool operator >= (Vector4i8 v1, Vector4i8 v2)
{
	return InternalGreaterEqual(v1,v2);
}


  /// <summary>
  /// Each get or set is a native call through At or SetAt; the wrapper keeps no copy of the
  /// elements, and the index type is uint.
  /// </summary>
  public sbyte this[uint index] {
    get {
      return At(index);
    } 
    set {
      SetAt(index, value);
    } 
  }

  /// <summary>
  /// One sbyte is passed to the native factory, and the returned vector owns the new native object.
  /// </summary>
  public static Vector4i8 CreateUniform(sbyte value) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Vector4i8_CreateUniform(value), true);
    // Rethrows an exception recorded during the native call. ret is already owning at this point,
    // so its native object is still deleted by the finalizer.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores the handle first, so a native failure is raised from this body
  /// afterwards.
  /// </summary>
  public Vector4i8() : this(IOLinkPINVOKE.new_Vector4i8__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches the native constructor as a zero handle.
  /// </summary>
  public Vector4i8(VectorXi8 other) : this(IOLinkPINVOKE.new_Vector4i8__SWIG_1(VectorXi8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a padding value to the native construction from a variable-size vector.
  /// </summary>
  public Vector4i8(VectorXi8 other, sbyte padding) : this(IOLinkPINVOKE.new_Vector4i8__SWIG_2(VectorXi8.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership of the returned native object belongs to the new wrapper, independent of the flag on
  /// other.
  /// </summary>
  public Vector4i8(Vector4i8 other) : this(IOLinkPINVOKE.new_Vector4i8__SWIG_3(Vector4i8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The params constructor compares its argument count against this value.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector4i8_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public sbyte At(uint index) {
    sbyte ret = IOLinkPINVOKE.Vector4i8_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, sbyte value) {
    IOLinkPINVOKE.Vector4i8_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Computed natively and returned as a double, not as sbyte.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector4i8_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector4i8_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.Vector4i8_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector4i8_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result type is sbyte, the same as the components, while SquaredLength and Length return
  /// double.
  /// </summary>
  public sbyte Dot(Vector4i8 v) {
    sbyte ret = IOLinkPINVOKE.Vector4i8_Dot(swigCPtr, Vector4i8.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4i8 Cross(Vector4i8 v) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Vector4i8_Cross(swigCPtr, Vector4i8.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector4i8 v1, Vector4i8 v2) {
    bool ret = IOLinkPINVOKE.Vector4i8_InternalEqual(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i8 InternalPlus(Vector4i8 v1, Vector4i8 v2) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Vector4i8_InternalPlus(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i8 InternalMinus(Vector4i8 v1, Vector4i8 v2) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Vector4i8_InternalMinus(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form; the overload taking two vectors is used for vector-by-vector products.
  /// </summary>
  private static Vector4i8 InternalMultiplies(Vector4i8 v, sbyte value) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Vector4i8_InternalMultiplies__SWIG_0(Vector4i8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4i8 InternalDivides(Vector4i8 v, sbyte value) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Vector4i8_InternalDivides__SWIG_0(Vector4i8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i8 InternalMultiplies(Vector4i8 v1, Vector4i8 v2) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Vector4i8_InternalMultiplies__SWIG_1(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4i8 InternalDivides(Vector4i8 v1, Vector4i8 v2) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Vector4i8_InternalDivides__SWIG_1(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector4i8 v1, Vector4i8 v2) {
    bool ret = IOLinkPINVOKE.Vector4i8_InternalLess(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector4i8 v1, Vector4i8 v2) {
    bool ret = IOLinkPINVOKE.Vector4i8_InternalLessEqual(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector4i8 v1, Vector4i8 v2) {
    bool ret = IOLinkPINVOKE.Vector4i8_InternalGreater(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector4i8 v1, Vector4i8 v2) {
    bool ret = IOLinkPINVOKE.Vector4i8_InternalGreaterEqual(Vector4i8.getCPtr(v1), Vector4i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array so the garbage collector cannot relocate it while native code reads count
  /// values through the raw pointer; compiling the unsafe block needs unsafe code enabled.
  /// </summary>
  private void InternalCopy(sbyte[] values, uint count) {
    unsafe {
      fixed (sbyte *swig_ptrTo_values = values) {
        IOLinkPINVOKE.Vector4i8_InternalCopy(swigCPtr, (IntPtr)swig_ptrTo_values, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

}

}
