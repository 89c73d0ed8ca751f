/*
 * Holds a pointer to a native region object whose origin, size and bounds are Vector3u64 values,
 * and sends each operation through IOLinkPINVOKE. After every call it rethrows any exception the
 * native side left pending. Region and vector results are new wrappers that own their native
 * objects. Equals and both operators rely on the native InternalEqual. Disposal deletes the native
 * object only while this wrapper owns it, and never twice.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class Region3u64 : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper must delete the native object. swigRelease and Dispose reset it so
  /// that no later call deletes the object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef keeps this wrapper reachable for as long as a native call holds its pointer.
  /// cMemoryOwn chooses whether disposal deletes the object.
  /// </summary>
  public Region3u64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null region becomes a zero handle, which is passed on to the native function instead of
  /// throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Region3u64 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the pointer out. It saves the handle first because Dispose zeroes it, and clears the
  /// flag so Dispose skips the delete. Throws when the object was not owned.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Region3u64 obj) {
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

  ~Region3u64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises the finalizer with explicit calls. Once the handle is zero, further calls
  /// do nothing, so Dispose can be repeated safely. Both the disposing and finalizing paths take
  /// the same steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Region3u64(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns false for null or for any non-Region3u64 object before a native call is made.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;

    Region3u64 v2 = obj as Region3u64;
    if ((object)v2 == null) return false;

    return InternalEqual(this, v2);
  }

  private bool Equals(Region3u64 other) {
    if ((object)other == null) return false;

    return InternalEqual(this, other);
  }

  public static bool operator==(Region3u64 v1, Region3u64 v2) {
    if ((object)v1 == null)
      return (object)v2 == null;
    else
      return v1.Equals(v2);
  }

  /// <summary>
  /// The object casts avoid recursion into this operator. A null left side is unequal only to a
  /// non-null right side.
  /// </summary>
  public static bool operator!=(Region3u64 v1, Region3u64 v2) {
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
  /// Not cached: each read calls native code and returns a fresh owning Vector3u64.
  /// </summary>
  public Vector3u64 Origin {
    get {
      return GetOrigin();
    }
  }

  public Vector3u64 Size {
    get {
      return GetSize();
    }
  }

  public Vector3u64 Min {
    get {
      return GetMin();
    }
  }

  public Vector3u64 Max {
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
  /// Each constructor owns the native object it creates, and checks for a pending exception after
  /// the wrapper is built.
  /// </summary>
  public Region3u64() : this(IOLinkPINVOKE.new_Region3u64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Region3u64(Vector3u64 origin, Vector3u64 size) : this(IOLinkPINVOKE.new_Region3u64__SWIG_1(Vector3u64.getCPtr(origin), Vector3u64.getCPtr(size)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDimensionCount() {
    uint ret = IOLinkPINVOKE.Region3u64_GetDimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3u64 GetOrigin() {
    Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Region3u64_GetOrigin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3u64 GetSize() {
    Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Region3u64_GetSize(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetElementCount() {
    uint ret = IOLinkPINVOKE.Region3u64_GetElementCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3u64 GetMin() {
    Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Region3u64_GetMin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3u64 GetMax() {
    Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Region3u64_GetMax(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetEmpty() {
    bool ret = IOLinkPINVOKE.Region3u64_GetEmpty(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Region3u64 other) {
    bool ret = IOLinkPINVOKE.Region3u64_Contains__SWIG_0(swigCPtr, Region3u64.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vector3u64 position) {
    bool ret = IOLinkPINVOKE.Region3u64_Contains__SWIG_1(swigCPtr, Vector3u64.getCPtr(position));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Intersect(Region3u64 other) {
    bool ret = IOLinkPINVOKE.Region3u64_Intersect(swigCPtr, Region3u64.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning region for the native result, while Intersect returns only a flag.
  /// </summary>
  public Region3u64 Intersection(Region3u64 other) {
    Region3u64 ret = new Region3u64(IOLinkPINVOKE.Region3u64_Intersection(swigCPtr, Region3u64.getCPtr(other)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes dimension and origin to native code unchanged and owns the region it returns.
  /// </summary>
  public Region3u64 ExtractSliceFromAxis(uint dimension, ulong origin) {
    Region3u64 ret = new Region3u64(IOLinkPINVOKE.Region3u64_ExtractSliceFromAxis(swigCPtr, dimension, origin), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Region3u64(RegionXu64 other) : this(IOLinkPINVOKE.new_Region3u64__SWIG_2(RegionXu64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Region3u64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalEqual(Region3u64 v1, Region3u64 v2) {
    bool ret = IOLinkPINVOKE.Region3u64_InternalEqual(Region3u64.getCPtr(v1), Region3u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds from other's pointer through a native constructor; the result is owned by the new
  /// wrapper.
  /// </summary>
  public Region3u64(Region3u64 other) : this(IOLinkPINVOKE.new_Region3u64__SWIG_3(Region3u64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
