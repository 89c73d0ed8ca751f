/*
 * Keeps a pointer to a native region object whose origin, size and bounds are Vector4u64 values,
 * and forwards every operation to IOLinkPINVOKE. After each call it rethrows an exception the
 * native side left pending. Returned vectors and regions are new wrappers that own their native
 * objects. Equality in Equals, == and != is decided by the native InternalEqual. The native object
 * is deleted at most once, and only when this wrapper owns it.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class Region4u64 : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When set, Dispose deletes the native object; swigRelease and Dispose clear it before the
  /// object could be deleted a second time.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a given pointer. The HandleRef keeps this wrapper alive during any native call that
  /// receives it, and cMemoryOwn decides deletion on Dispose.
  /// </summary>
  public Region4u64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle, so a null region reaches native code as a null pointer rather than
  /// throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Region4u64 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership without deleting: the handle is copied before Dispose zeroes it, and the
  /// flag is cleared so Dispose only forgets the pointer. Throws if ownership was never held.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Region4u64 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  ~Region4u64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock prevents the finalizer and Dispose from interleaving. Clearing the flag before the
  /// delete and zeroing the handle afterwards make repeated calls harmless. The disposing argument
  /// is unused.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Region4u64(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Null or a different type returns false without any native call.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;

    Region4u64 v2 = obj as Region4u64;
    if ((object)v2 == null) return false;

    return InternalEqual(this, v2);
  }

  private bool Equals(Region4u64 other) {
    if ((object)other == null) return false;

    return InternalEqual(this, other);
  }

  /// <summary>
  /// References are compared through object casts to avoid calling this operator recursively. null
  /// == null is true, and null == r is false for any non-null r.
  /// </summary>
  public static bool operator==(Region4u64 v1, Region4u64 v2) {
    if ((object)v1 == null)
      return (object)v2 == null;
    else
      return v1.Equals(v2);
  }

  public static bool operator!=(Region4u64 v1, Region4u64 v2) {
    if ((object)v1 == null)
      return (object)v2 != null;
    else
      return !v1.Equals(v2);
  }

  public uint DimensionCount {
    get {
      return GetDimensionCount();
    }
  }

  /// <summary>
  /// Every read calls native code and returns a new owning Vector4u64, so results are never shared
  /// between reads.
  /// </summary>
  public Vector4u64 Origin {
    get {
      return GetOrigin();
    }
  }

  public Vector4u64 Size {
    get {
      return GetSize();
    }
  }

  public Vector4u64 Min {
    get {
      return GetMin();
    }
  }

  public Vector4u64 Max {
    get {
      return GetMax();
    }
  }

  public uint ElementCount {
    get {
      return GetElementCount();
    }
  }

  public bool IsEmpty {
    get {
      return GetEmpty();
    }
  }

  /// <summary>
  /// The wrapper owns the native object created here. The pending-exception check follows
  /// construction of the wrapper.
  /// </summary>
  public Region4u64() : this(IOLinkPINVOKE.new_Region4u64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Region4u64(Vector4u64 origin, Vector4u64 size) : this(IOLinkPINVOKE.new_Region4u64__SWIG_1(Vector4u64.getCPtr(origin), Vector4u64.getCPtr(size)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDimensionCount() {
    uint ret = IOLinkPINVOKE.Region4u64_GetDimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4u64 GetOrigin() {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Region4u64_GetOrigin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4u64 GetSize() {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Region4u64_GetSize(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetElementCount() {
    uint ret = IOLinkPINVOKE.Region4u64_GetElementCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4u64 GetMin() {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Region4u64_GetMin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4u64 GetMax() {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Region4u64_GetMax(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetEmpty() {
    bool ret = IOLinkPINVOKE.Region4u64_GetEmpty(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Region4u64 other) {
    bool ret = IOLinkPINVOKE.Region4u64_Contains__SWIG_0(swigCPtr, Region4u64.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vector4u64 position) {
    bool ret = IOLinkPINVOKE.Region4u64_Contains__SWIG_1(swigCPtr, Vector4u64.getCPtr(position));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Intersect(Region4u64 other) {
    bool ret = IOLinkPINVOKE.Region4u64_Intersect(swigCPtr, Region4u64.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper for the native result; Intersect answers only whether the regions
  /// overlap.
  /// </summary>
  public Region4u64 Intersection(Region4u64 other) {
    Region4u64 ret = new Region4u64(IOLinkPINVOKE.Region4u64_Intersection(swigCPtr, Region4u64.getCPtr(other)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Region4u64 ExtractSliceFromAxis(uint dimension, ulong origin) {
    Region4u64 ret = new Region4u64(IOLinkPINVOKE.Region4u64_ExtractSliceFromAxis(swigCPtr, dimension, origin), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a RegionXu64 through a native constructor and owns the resulting object.
  /// </summary>
  public Region4u64(RegionXu64 other) : this(IOLinkPINVOKE.new_Region4u64__SWIG_2(RegionXu64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Region4u64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalEqual(Region4u64 v1, Region4u64 v2) {
    bool ret = IOLinkPINVOKE.Region4u64_InternalEqual(Region4u64.getCPtr(v1), Region4u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands other's pointer to a native constructor and takes ownership of the object it returns.
  /// </summary>
  public Region4u64(Region4u64 other) : this(IOLinkPINVOKE.new_Region4u64__SWIG_3(Region4u64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
