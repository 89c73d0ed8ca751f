/*
 * Wraps a native multi-dimensional array of signed 8-bit values, keeping only a handle to it and
 * forwarding every operation through IOLinkPINVOKE. Constructors create the native array and own
 * it, element reads and writes go through At and SetAt, and equality compares contents on the
 * native side. After each native call the pending-exception slot is checked, so native errors
 * reach the caller as C# exceptions.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ArrayXi8 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a P/Invoke call using it returns, so the
  /// finalizer cannot delete the array while a call is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while Dispose must delete the native array; false for borrowed pointers and after
  /// ownership is released.
  /// </summary>
  protected bool swigCMemOwn;

  public ArrayXi8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ArrayXi8 obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // C# throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native array to a new owner. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and deletes nothing. The saved handle is then returned. Throws if this
  /// wrapper never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(ArrayXi8 obj) {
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

  ~ArrayXi8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two Dispose calls from both deleting. Clearing the flag first and then zeroing
  /// the handle make every later call do nothing. A non-owning wrapper just forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ArrayXi8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    ArrayXi8 that  = obj as ArrayXi8;
    if (that == null) return false;
    // Compares contents through the native InternalEqual, not references, so two distinct wrappers
    // over equal arrays are equal.
    return InternalEqual(this, that);

  }

  private bool Equals(ArrayXi8 other) {
    if (other == null) return false;
    return InternalEqual(this, other);
  }

  public static bool operator==(ArrayXi8 v1, ArrayXi8 v2) {
    // The casts to object keep this check from calling the operator recursively. Two nulls are
    // equal; a null and a non-null are not.
    if ((object)v1 == null) return ((object)v2 == null);
    return v1.Equals(v2);
  }

  public static bool operator!=(ArrayXi8 v1, ArrayXi8 v2) {
    if ((object)v1 == null) return ((object)v2 != null);
    return !v1.Equals(v2);
  }

  /// <summary>
  /// a[1, 2] packs {1, 2} into a new VectorXu64 and forwards it to At or SetAt.
  /// </summary>
  public sbyte this[params ulong[] indices] {
    get {
      return At(new VectorXu64(indices));
    }
    set {
      SetAt(new VectorXu64(indices), value);
    }
  }
  public ArrayXi8(VectorXu64 shape) : this(IOLinkPINVOKE.new_ArrayXi8__SWIG_0(VectorXu64.getCPtr(shape)), true) {
    // Rethrows any error the native constructor recorded, instead of returning a wrapper around a
    // failed object.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ArrayXi8(Indexer indexer) : this(IOLinkPINVOKE.new_ArrayXi8__SWIG_1(Indexer.getCPtr(indexer)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ArrayXi8(ArrayXi8 other) : this(IOLinkPINVOKE.new_ArrayXi8__SWIG_2(ArrayXi8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint DimensionCount() {
    uint ret = IOLinkPINVOKE.ArrayXi8_DimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu64 Shape() {
    // The result is built with ownership true, so disposing the returned shape is the caller's
    // job.
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.ArrayXi8_Shape(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public sbyte At(VectorXu64 index) {
    sbyte ret = IOLinkPINVOKE.ArrayXi8_At(swigCPtr, VectorXu64.getCPtr(index));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(VectorXu64 index, sbyte value) {
    IOLinkPINVOKE.ArrayXi8_SetAt(swigCPtr, VectorXu64.getCPtr(index), value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reshape(VectorXu64 shape) {
    IOLinkPINVOKE.ArrayXi8_Reshape(swigCPtr, VectorXu64.getCPtr(shape));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.ArrayXi8_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalEqual(ArrayXi8 lhs, ArrayXi8 rhs) {
    bool ret = IOLinkPINVOKE.ArrayXi8_InternalEqual(ArrayXi8.getCPtr(lhs), ArrayXi8.getCPtr(rhs));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
