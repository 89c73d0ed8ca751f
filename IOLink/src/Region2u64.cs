/*
 * Holds a pointer to a native region object and forwards every query to IOLinkPINVOKE functions:
 * origin, size, bounds, element count, emptiness, containment, intersection, slicing, text form
 * and equality. After each call it rethrows any exception the native side left pending. Vector and
 * region results come back as new wrappers that own their native objects. Equals, == and != all
 * end in the native InternalEqual comparison. The native object is deleted at most once, by
 * Dispose or the finalizer, and only while this wrapper owns it.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class Region2u64 : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; swigRelease and Dispose clear it so a later
  /// call cannot delete the object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. The HandleRef ties it to this wrapper so the wrapper stays
  /// reachable while a native call uses it.
  /// </summary>
  public Region2u64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so the native function receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Region2u64 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without deleting: the handle is saved, the flag is cleared so Dispose skips
  /// the delete, and the saved handle is returned. Throws if this wrapper never owned the object.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Region2u64 obj) {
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

  ~Region2u64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from running this together. Clearing the
  /// flag before the delete and zeroing the handle make a second call do nothing. The disposing
  /// argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Region2u64(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Null, or an object of another type, gives false without a native call.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;

    Region2u64 v2 = obj as Region2u64;
    if ((object)v2 == null) return false;

    return InternalEqual(this, v2);
  }

  private bool Equals(Region2u64 other) {
    if ((object)other == null) return false;

    return InternalEqual(this, other);
  }

  /// <summary>
  /// The casts to object compare references so this operator does not call itself. Two nulls are
  /// equal, and null == r is false for any non-null r.
  /// </summary>
  public static bool operator==(Region2u64 v1, Region2u64 v2) {
    if ((object)v1 == null)
      return (object)v2 == null;
    else
      return v1.Equals(v2);
  }

  public static bool operator!=(Region2u64 v1, Region2u64 v2) {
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
  /// Each read makes a native call and a new owning Vector2u64, so two reads give distinct objects.
  /// </summary>
  public Vector2u64 Origin {
    get {
      return GetOrigin();
    }
  }

  public Vector2u64 Size {
    get {
      return GetSize();
    }
  }

  public Vector2u64 Min {
    get {
      return GetMin();
    }
  }

  public Vector2u64 Max {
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
  /// The native object is created before the wrapper exists and is owned by it. The
  /// pending-exception check runs only after the wrapper is set up.
  /// </summary>
  public Region2u64() : this(IOLinkPINVOKE.new_Region2u64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Region2u64(Vector2u64 origin, Vector2u64 size) : this(IOLinkPINVOKE.new_Region2u64__SWIG_1(Vector2u64.getCPtr(origin), Vector2u64.getCPtr(size)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDimensionCount() {
    uint ret = IOLinkPINVOKE.Region2u64_GetDimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2u64 GetOrigin() {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Region2u64_GetOrigin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2u64 GetSize() {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Region2u64_GetSize(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetElementCount() {
    uint ret = IOLinkPINVOKE.Region2u64_GetElementCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2u64 GetMin() {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Region2u64_GetMin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2u64 GetMax() {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Region2u64_GetMax(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetEmpty() {
    bool ret = IOLinkPINVOKE.Region2u64_GetEmpty(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Region2u64 other) {
    bool ret = IOLinkPINVOKE.Region2u64_Contains__SWIG_0(swigCPtr, Region2u64.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vector2u64 position) {
    bool ret = IOLinkPINVOKE.Region2u64_Contains__SWIG_1(swigCPtr, Vector2u64.getCPtr(position));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Intersect(Region2u64 other) {
    bool ret = IOLinkPINVOKE.Region2u64_Intersect(swigCPtr, Region2u64.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Intersect, which returns only a flag, this returns a new wrapper that owns the native
  /// result.
  /// </summary>
  public Region2u64 Intersection(Region2u64 other) {
    Region2u64 ret = new Region2u64(IOLinkPINVOKE.Region2u64_Intersection(swigCPtr, Region2u64.getCPtr(other)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Region2u64 ExtractSliceFromAxis(uint dimension, ulong origin) {
    Region2u64 ret = new Region2u64(IOLinkPINVOKE.Region2u64_ExtractSliceFromAxis(swigCPtr, dimension, origin), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a RegionXu64 through a native constructor and owns the result.
  /// </summary>
  public Region2u64(RegionXu64 other) : this(IOLinkPINVOKE.new_Region2u64__SWIG_2(RegionXu64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Region2u64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalEqual(Region2u64 v1, Region2u64 v2) {
    bool ret = IOLinkPINVOKE.Region2u64_InternalEqual(Region2u64.getCPtr(v1), Region2u64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes other's pointer to a native constructor and owns the object it returns.
  /// </summary>
  public Region2u64(Region2u64 other) : this(IOLinkPINVOKE.new_Region2u64__SWIG_3(Region2u64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
