/*
 * Wraps a native two-component vector of unsigned 64-bit values in a managed IDisposable object
 * that holds a HandleRef to it and an ownership flag. Each operation (construction, indexing,
 * arithmetic, comparison, formatting) passes the handle to an IOLinkPINVOKE entry point and then
 * rethrows any exception that call left pending. Operations that produce a vector return a new
 * native object wrapped with ownership set, so the caller must dispose it or leave it to the
 * finalizer. Dispose, the finalizer and swigRelease share the handle and the flag, and whichever
 * clears them first decides whether the native object is deleted.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector2u64 : IDisposable {
  /// <summary>
  /// Handle to the native vector. It is reset to a zero handle on disposal or release, and Dispose
  /// treats a zero handle as already done.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector on disposal. It is false for borrowed
  /// pointers and after ownership has been released.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and passing true makes this wrapper responsible for
  /// deleting it. The HandleRef carries this wrapper, which keeps it from being collected while an
  /// interop call is using the handle.
  /// </summary>
  public Vector2u64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing, so a possibly null vector can be passed
  /// straight to native code.
  /// </summary>
  public static HandleRef getCPtr(Vector2u64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native vector to a new owner. Ownership is cleared before Dispose, so Dispose only
  /// zeroes the handle and does not delete, and the handle captured earlier is returned. A borrowed
  /// wrapper throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector2u64 obj) {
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
  /// Handles vectors that were never disposed explicitly, freeing the native memory they own.
  /// </summary>
  ~Vector2u64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already freed, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit Dispose from both deleting. The flag is cleared
  /// before the delete and the handle is zeroed afterwards, so any second call does nothing. A
  /// non-owning wrapper just forgets its pointer, and the disposing argument is not read.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2u64(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor to allocate the native vector, then requires exactly
  /// Size() values. If Size() reports 2, new Vector2u64(3UL, 4UL) copies both values, while one or
  /// three values throw ArgumentException. The byte cast only runs after the count has matched.
  /// </summary>
  public Vector2u64(params ulong [] values) : this() {
    if (values.Length != Size())
      throw new ArgumentException("Invalid values count for Vector2u64", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Equality of values is decided by the native side. Null or an object that is not a Vector2u64
  /// gives false.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
        return false;
    Vector2u64 v = obj as Vector2u64;
    if ((object)v == null)
        return false;
    return InternalEqual(this, v);
  }

  /// <summary>
  /// This typed overload is the one operator== and operator!= pick inside this class.
  /// </summary>
  private bool Equals(Vector2u64 other) {
    if ((object)other == null)
        return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two nulls are equal and a null is never equal to a non-null. Otherwise the native comparison
  /// decides, and v == null reaches Equals and gives false.
  /// </summary>
  public static bool operator== (Vector2u64 v1, Vector2u64 v2) {
    if ((object)v1 == null)
        return (object)v2 == null;
    return v1.Equals(v2);
  }

  public static bool operator!= (Vector2u64 v1, Vector2u64 v2) {
    if ((object)v1 == null)
        return (object)v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Each arithmetic operator returns a new owned vector built by the native side.
  /// </summary>
  public static Vector2u64 operator+ (Vector2u64 v1, Vector2u64 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector2u64 operator- (Vector2u64 v1, Vector2u64 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector2u64 operator* (Vector2u64 v, ulong value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// With the scalar first, the operands are swapped into the same call as v * value, so 5 * v and
  /// v * 5 go through one path.
  /// </summary>
  public static Vector2u64 operator* (ulong value, Vector2u64 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector2u64 operator/ (Vector2u64 v, ulong value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Vector-by-vector product and quotient use the __SWIG_1 entry points, which are separate from
  /// the scalar __SWIG_0 ones.
  /// </summary>
  public static Vector2u64 operator* (Vector2u64 v1, Vector2u64 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector2u64 operator/ (Vector2u64 v1, Vector2u64 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Ordering comes entirely from the native comparison. These operators do no null check, so a
  /// null operand reaches native code as a zero handle.
  /// </summary>
  public static bool operator< (Vector2u64 v1, Vector2u64 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator<= (Vector2u64 v1, Vector2u64 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator> (Vector2u64 v1, Vector2u64 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator>= (Vector2u64 v1, Vector2u64 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// The index is unsigned, so a negative value cannot be passed. Any error the native side records
  /// for an index is rethrown by At or SetAt.
  /// </summary>
  public ulong this[uint index]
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

  public static Vector2u64 CreateUniform(ulong value) {
    // The result is wrapped with ownership, and the check that follows rethrows in managed code
    // whatever the native call left pending. Every forwarding method below repeats this pattern.
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Vector2u64_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new owned native vector, and the params constructor builds on this one.
  /// </summary>
  public Vector2u64() : this(IOLinkPINVOKE.new_Vector2u64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2u64(VectorXu64 other) : this(IOLinkPINVOKE.new_Vector2u64__SWIG_1(VectorXu64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a variable-length vector and passes padding to the native constructor together
  /// with it.
  /// </summary>
  public Vector2u64(VectorXu64 other, ulong padding) : this(IOLinkPINVOKE.new_Vector2u64__SWIG_2(VectorXu64.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever the native allocator returns for other.
  /// </summary>
  public Vector2u64(Vector2u64 other) : this(IOLinkPINVOKE.new_Vector2u64__SWIG_3(Vector2u64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2u64_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong At(uint index) {
    ulong ret = IOLinkPINVOKE.Vector2u64_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, ulong value) {
    IOLinkPINVOKE.Vector2u64_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a double even though the components are integers.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2u64_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2u64_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place, unlike the operators, which return new objects.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2u64_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2u64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result has the component type, ulong, not double.
  /// </summary>
  public ulong Dot(Vector2u64 v) {
    ulong ret = IOLinkPINVOKE.Vector2u64_Dot(swigCPtr, Vector2u64.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2u64 Cross(Vector2u64 v) {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Vector2u64_Cross(swigCPtr, Vector2u64.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector2u64 v1, Vector2u64 v2) {
    bool ret = IOLinkPINVOKE.Vector2u64_InternalEqual(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u64 InternalPlus(Vector2u64 v1, Vector2u64 v2) {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Vector2u64_InternalPlus(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u64 InternalMinus(Vector2u64 v1, Vector2u64 v2) {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Vector2u64_InternalMinus(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u64 InternalMultiplies(Vector2u64 v, ulong value) {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Vector2u64_InternalMultiplies__SWIG_0(Vector2u64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This one is public, unlike InternalMultiplies, so division can be called directly as well as
  /// through operator/.
  /// </summary>
  public static Vector2u64 InternalDivides(Vector2u64 v, ulong value) {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Vector2u64_InternalDivides__SWIG_0(Vector2u64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u64 InternalMultiplies(Vector2u64 v1, Vector2u64 v2) {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Vector2u64_InternalMultiplies__SWIG_1(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2u64 InternalDivides(Vector2u64 v1, Vector2u64 v2) {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Vector2u64_InternalDivides__SWIG_1(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector2u64 v1, Vector2u64 v2) {
    bool ret = IOLinkPINVOKE.Vector2u64_InternalLess(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2u64 v1, Vector2u64 v2) {
    bool ret = IOLinkPINVOKE.Vector2u64_InternalLessEqual(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2u64 v1, Vector2u64 v2) {
    bool ret = IOLinkPINVOKE.Vector2u64_InternalGreater(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2u64 v1, Vector2u64 v2) {
    bool ret = IOLinkPINVOKE.Vector2u64_InternalGreaterEqual(Vector2u64.getCPtr(v1), Vector2u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The fixed block pins the array so the garbage collector cannot move it while native code
    /// reads count elements through the raw pointer. The pin ends when the block exits, so the
    /// pointer is only valid during this call.
    /// </summary>
    private void InternalCopy(ulong[] values, uint count) {
    unsafe {
      fixed (ulong *arrayValues = values) { 
        IOLinkPINVOKE.Vector2u64_InternalCopy(swigCPtr, (IntPtr)arrayValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }


}

}
