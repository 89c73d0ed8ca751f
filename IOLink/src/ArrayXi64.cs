/*
 * Wraps an n-dimensional array of 64-bit integers held behind an IntPtr and hands each operation
 * to a matching IOLinkPINVOKE function. Whether disposal or finalization deletes the object
 * depends on swigCMemOwn, and swigRelease hands the pointer and its deletion to the caller. Each
 * method checks IOLinkPINVOKE.SWIGPendingException after its call and throws anything recorded
 * there. Indexer access converts ulong indices into a VectorXu64 for At and SetAt, which work in
 * long values.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class ArrayXi64 : IDisposable {
  /// <summary>
  /// While a call that uses the pointer is in progress, the HandleRef keeps this wrapper from being
  /// collected; after disposal it is a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// If true, Dispose calls delete_ArrayXi64. The allocating constructors set it, and the IntPtr
  /// constructor takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  public ArrayXi64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so null can reach IOLinkPINVOKE unchanged.
  /// </summary>
  public static HandleRef getCPtr(ArrayXi64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper can be released. Ownership is cleared before Dispose so nothing is
  /// deleted, and the returned handle becomes the caller's to free.
  /// </summary>
  public static HandleRef swigRelease(ArrayXi64 obj) {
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

  ~ArrayXi64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Does nothing once the handle is zero. The flag is reset ahead of delete_ArrayXi64, which rules
  /// out deleting twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ArrayXi64(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) {
      return false;
    }
    var casted = obj as ArrayXi64;
    if (casted == null) {
      return false;
    }
    return InternalEqual(this, casted);
  }

  private bool Equals(ArrayXi64 other) {
    if (other == null) {
      return false;
    }
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Content equality through InternalEqual; a non-null v1 against a null v2 yields false.
  /// </summary>
  public static bool operator ==(ArrayXi64 v1, ArrayXi64 v2) {
    if ((object)v1 == null) {
      // If both are null, then they're equal
      return (object)v2 == null;
    }

    return v1.Equals(v2);
  }

  public static bool operator !=(ArrayXi64 v1, ArrayXi64 v2) {
    if ((object)v1 == null) {
      // If v1 is null, they're equal iff v2 is also null
      return (object)v2 != null;
    }
    else {
      return !v1.Equals(v2);
    }
  }

  /// <summary>
  /// Example: a[4, 2] = 9 invokes SetAt(VectorXu64 {4, 2}, 9). Each access creates its own index
  /// vector.
  /// </summary>
  public long this[params ulong[] indices] {
    get {
      return At(new VectorXu64(indices));
    }
    set {
    SetAt(new VectorXu64(indices), value);
    }
  }

  /// <summary>
  /// Ownership is true, so the wrapper deletes the array it allocates.
  /// </summary>
  public ArrayXi64(VectorXu64 shape) : this(IOLinkPINVOKE.new_ArrayXi64__SWIG_0(VectorXu64.getCPtr(shape)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ArrayXi64(Indexer indexer) : this(IOLinkPINVOKE.new_ArrayXi64__SWIG_1(Indexer.getCPtr(indexer)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches new_ArrayXi64__SWIG_2 as a zero handle.
  /// </summary>
  public ArrayXi64(ArrayXi64 other) : this(IOLinkPINVOKE.new_ArrayXi64__SWIG_2(ArrayXi64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint DimensionCount() {
    uint ret = IOLinkPINVOKE.ArrayXi64_DimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu64 Shape() {
    // Marked as owner of the pointer returned by ArrayXi64_Shape.
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.ArrayXi64_Shape(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long At(VectorXu64 index) {
    long ret = IOLinkPINVOKE.ArrayXi64_At(swigCPtr, VectorXu64.getCPtr(index));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(VectorXu64 index, long value) {
    IOLinkPINVOKE.ArrayXi64_SetAt(swigCPtr, VectorXu64.getCPtr(index), value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reshape(VectorXu64 shape) {
    IOLinkPINVOKE.ArrayXi64_Reshape(swigCPtr, VectorXu64.getCPtr(shape));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.ArrayXi64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalEqual(ArrayXi64 lhs, ArrayXi64 rhs) {
    bool ret = IOLinkPINVOKE.ArrayXi64_InternalEqual(ArrayXi64.getCPtr(lhs), ArrayXi64.getCPtr(rhs));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
