/*
 * Gives C# code access to a native multi-dimensional array of unsigned 32-bit values through a
 * wrapper that stores its pointer and ownership. Every method forwards to IOLinkPINVOKE and then
 * checks the pending-exception slot, so native failures are thrown here. Constructors create an
 * owned native array, At and SetAt address elements by index vector, and Equals and the operators
 * compare contents instead of references. Disposal deletes the native array once, and only while
 * it is owned.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ArrayXu32 : IDisposable {
  /// <summary>
  /// A HandleRef rather than a bare IntPtr, so the garbage collector keeps this wrapper alive
  /// during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose deletes the native array. Borrowed pointers arrive with false.
  /// </summary>
  protected bool swigCMemOwn;

  public ArrayXu32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ArrayXu32 obj) {
    // Null becomes a zero handle, so it can be passed straight to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership to the caller. The flag is cleared before Dispose so the native array
  /// survives, and the old handle is returned. Throws when nothing is owned.
  /// </summary>
  public static HandleRef swigRelease(ArrayXu32 obj) {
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

  ~ArrayXu32() {
    // The finalizer path frees the array if the wrapper was never disposed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete, and the handle is zeroed after it, all under a lock. A
  /// second call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ArrayXu32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    ArrayXu32 that  = obj as ArrayXu32;
    if (that == null) return false;
    // Value equality through the native InternalEqual. Any other type, or null, is unequal.
    return InternalEqual(this, that);

  }

  private bool Equals(ArrayXu32 other) {
    if (other == null) return false;
    return InternalEqual(this, other);
  }

  public static bool operator==(ArrayXu32 v1, ArrayXu32 v2) {
    // Casting to object keeps this from calling the operator again. Both null gives true.
    if ((object)v1 == null) return ((object)v2 == null);
    return v1.Equals(v2);
  }

  public static bool operator!=(ArrayXu32 v1, ArrayXu32 v2) {
    if ((object)v1 == null) return ((object)v2 != null);
    return !v1.Equals(v2);
  }

  /// <summary>
  /// a[2, 5] builds a VectorXu64 from {2, 5} and reads or writes that element.
  /// </summary>
  public uint this[params ulong[] indices] {
    get {
      return At(new VectorXu64(indices));
    }
    set {
      SetAt(new VectorXu64(indices), value);
    }
  }
  public ArrayXu32(VectorXu64 shape) : this(IOLinkPINVOKE.new_ArrayXu32__SWIG_0(VectorXu64.getCPtr(shape)), true) {
    // Turns an error recorded by the native constructor into a thrown exception.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ArrayXu32(Indexer indexer) : this(IOLinkPINVOKE.new_ArrayXu32__SWIG_1(Indexer.getCPtr(indexer)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ArrayXu32(ArrayXu32 other) : this(IOLinkPINVOKE.new_ArrayXu32__SWIG_2(ArrayXu32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint DimensionCount() {
    uint ret = IOLinkPINVOKE.ArrayXu32_DimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu64 Shape() {
    // The shape is returned as an owned VectorXu64, so the caller disposes it.
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.ArrayXu32_Shape(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint At(VectorXu64 index) {
    uint ret = IOLinkPINVOKE.ArrayXu32_At(swigCPtr, VectorXu64.getCPtr(index));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(VectorXu64 index, uint value) {
    IOLinkPINVOKE.ArrayXu32_SetAt(swigCPtr, VectorXu64.getCPtr(index), value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reshape(VectorXu64 shape) {
    IOLinkPINVOKE.ArrayXu32_Reshape(swigCPtr, VectorXu64.getCPtr(shape));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.ArrayXu32_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null arguments become zero handles through getCPtr before reaching the native comparison.
  /// </summary>
  public static bool InternalEqual(ArrayXu32 lhs, ArrayXu32 rhs) {
    bool ret = IOLinkPINVOKE.ArrayXu32_InternalEqual(ArrayXu32.getCPtr(lhs), ArrayXu32.getCPtr(rhs));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
