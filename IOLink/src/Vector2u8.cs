/*
 * Wraps a native two-component vector of unsigned bytes in a managed IDisposable object that holds
 * a HandleRef and an ownership flag. Constructors, indexers, operators and queries all pass that
 * handle to an IOLinkPINVOKE entry point and then rethrow any exception the call left pending.
 * Each vector result is a new native object that its wrapper owns, so it is freed by Dispose or,
 * failing that, by the finalizer. The handle and flag are shared by Dispose, the finalizer and
 * swigRelease, and the first of them to clear these fields settles whether deletion happens.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector2u8 : IDisposable {
  /// <summary>
  /// Handle to the native vector. It becomes a zero handle after disposal or release, which Dispose
  /// reads as already finished.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper is responsible for deleting the native vector. It is cleared for
  /// borrowed pointers and once ownership is handed off.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and true transfers deletion duty to this wrapper. Putting
  /// this in the HandleRef keeps the wrapper reachable while an interop call is using the pointer.
  /// </summary>
  public Vector2u8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns null into a zero handle, so native functions can be given a missing vector without a
  /// managed exception.
  /// </summary>
  public static HandleRef getCPtr(Vector2u8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native vector to another owner. Clearing ownership first makes Dispose only zero
  /// the handle, and the captured handle is returned to the caller. A wrapper that does not own its
  /// memory throws, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector2u8 obj) {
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
  /// Frees owned native memory for vectors that were never disposed.
  /// </summary>
  ~Vector2u8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips finalization because the native memory has already been released.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes the finalizer and explicit Dispose. Clearing the flag before the delete
  /// and zeroing the handle afterwards make repeat calls do nothing. Non-owning wrappers just drop
  /// their pointer, and disposing is ignored.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2u8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native vector is allocated first through this(), and then the number of values must equal
  /// Size(). If Size() reports 2, new Vector2u8(1, 2) copies both bytes, and any other count throws
  /// ArgumentException before anything is copied.
  /// </summary>
  public Vector2u8(params byte [] values) : this() {
    if (values.Length != Size())
      throw new ArgumentException("Invalid values count for Vector2u8", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Returns false for null or non-Vector2u8 objects and otherwise defers to the native equality
  /// test.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
        return false;
    Vector2u8 v = obj as Vector2u8;
    if ((object)v == null)
        return false;
    return InternalEqual(this, v);
  }

  /// <summary>
  /// This typed overload is selected by the equality operators below.
  /// </summary>
  private bool Equals(Vector2u8 other) {
    if ((object)other == null)
        return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// null == null is true and null == v is false. v == null goes through Equals, which returns
  /// false.
  /// </summary>
  public static bool operator== (Vector2u8 v1, Vector2u8 v2) {
    if ((object)v1 == null)
        return (object)v2 == null;
    return v1.Equals(v2);
  }

  public static bool operator!= (Vector2u8 v1, Vector2u8 v2) {
    if ((object)v1 == null)
        return (object)v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// The arithmetic operators leave the question of operand changes to the native side and wrap
  /// each result as a new owned vector.
  /// </summary>
  public static Vector2u8 operator+ (Vector2u8 v1, Vector2u8 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector2u8 operator- (Vector2u8 v1, Vector2u8 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector2u8 operator* (Vector2u8 v, byte value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// The scalar-first form reuses the vector-first call with swapped arguments, so both orders
  /// share one native path.
  /// </summary>
  public static Vector2u8 operator* (byte value, Vector2u8 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector2u8 operator/ (Vector2u8 v, byte value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Componentwise vector operations go to the __SWIG_1 entry points, and the scalar forms go to
  /// __SWIG_0.
  /// </summary>
  public static Vector2u8 operator* (Vector2u8 v1, Vector2u8 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector2u8 operator/ (Vector2u8 v1, Vector2u8 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Comparison results come only from native code. A null operand is passed as a zero handle, with
  /// no managed check.
  /// </summary>
  public static bool operator< (Vector2u8 v1, Vector2u8 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator<= (Vector2u8 v1, Vector2u8 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator> (Vector2u8 v1, Vector2u8 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator>= (Vector2u8 v1, Vector2u8 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// An unsigned index rules out negative values. At and SetAt rethrow whatever error the native
  /// side records for the index.
  /// </summary>
  public byte this[uint index]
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

  public static Vector2u8 CreateUniform(byte value) {
    // Wrapped with ownership. The check after the call turns a pending native exception into a
    // managed throw, as every forwarding method here does.
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Vector2u8_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a fresh owned native vector, which the params constructor relies on.
  /// </summary>
  public Vector2u8() : this(IOLinkPINVOKE.new_Vector2u8__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2u8(VectorXu8 other) : this(IOLinkPINVOKE.new_Vector2u8__SWIG_1(VectorXu8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a variable-length vector and passes padding to the native constructor together with it.
  /// </summary>
  public Vector2u8(VectorXu8 other, byte padding) : this(IOLinkPINVOKE.new_Vector2u8__SWIG_2(VectorXu8.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever the native allocator returns for other.
  /// </summary>
  public Vector2u8(Vector2u8 other) : this(IOLinkPINVOKE.new_Vector2u8__SWIG_3(Vector2u8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2u8_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte At(uint index) {
    byte ret = IOLinkPINVOKE.Vector2u8_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, byte value) {
    IOLinkPINVOKE.Vector2u8_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a double despite the byte components.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2u8_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2u8_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mutates this vector, whereas the operators return new ones.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2u8_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2u8_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a byte, the component type.
  /// </summary>
  public byte Dot(Vector2u8 v) {
    byte ret = IOLinkPINVOKE.Vector2u8_Dot(swigCPtr, Vector2u8.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2u8 Cross(Vector2u8 v) {
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Vector2u8_Cross(swigCPtr, Vector2u8.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector2u8 v1, Vector2u8 v2) {
    bool ret = IOLinkPINVOKE.Vector2u8_InternalEqual(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u8 InternalPlus(Vector2u8 v1, Vector2u8 v2) {
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Vector2u8_InternalPlus(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u8 InternalMinus(Vector2u8 v1, Vector2u8 v2) {
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Vector2u8_InternalMinus(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u8 InternalMultiplies(Vector2u8 v, byte value) {
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Vector2u8_InternalMultiplies__SWIG_0(Vector2u8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, so division is reachable both directly and through operator/.
  /// </summary>
  public static Vector2u8 InternalDivides(Vector2u8 v, byte value) {
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Vector2u8_InternalDivides__SWIG_0(Vector2u8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u8 InternalMultiplies(Vector2u8 v1, Vector2u8 v2) {
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Vector2u8_InternalMultiplies__SWIG_1(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2u8 InternalDivides(Vector2u8 v1, Vector2u8 v2) {
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Vector2u8_InternalDivides__SWIG_1(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector2u8 v1, Vector2u8 v2) {
    bool ret = IOLinkPINVOKE.Vector2u8_InternalLess(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2u8 v1, Vector2u8 v2) {
    bool ret = IOLinkPINVOKE.Vector2u8_InternalLessEqual(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2u8 v1, Vector2u8 v2) {
    bool ret = IOLinkPINVOKE.Vector2u8_InternalGreater(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2u8 v1, Vector2u8 v2) {
    bool ret = IOLinkPINVOKE.Vector2u8_InternalGreaterEqual(Vector2u8.getCPtr(v1), Vector2u8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The array is pinned for the duration of the fixed block so native code can read count bytes
    /// through a stable pointer. Outside the block the pointer is no longer valid.
    /// </summary>
    private void InternalCopy(byte[] values, uint count) {
    unsafe {
      fixed (byte *arrayValues = values) { 
        IOLinkPINVOKE.Vector2u8_InternalCopy(swigCPtr, (IntPtr)arrayValues, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }


}

}
