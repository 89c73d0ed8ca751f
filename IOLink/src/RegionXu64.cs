/*
 * Wraps a pointer to a native region object and forwards every query and operation to matching
 * IOLinkPINVOKE functions. Each call passes the stored handle, then checks SWIGPendingException
 * and throws whatever it retrieves. Constructors and methods that return a region or vector wrap
 * the returned pointer in a new owning wrapper. The ownership flag decides whether Dispose or the
 * finalizer deletes the native object, and swigRelease hands that duty to the caller. Equality and
 * the == and != operators compare the native objects through InternalEqual rather than by
 * reference.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class RegionXu64 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call is still using the
  /// pointer; a zero handle marks a disposed or released wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting
  /// so the delete happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public RegionXu64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call throwing here.
  /// </summary>
  public static HandleRef getCPtr(RegionXu64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper and returns the live pointer. For an owned region the
  /// flag goes from true to false, Dispose then skips the delete, and the wrapper's handle becomes
  /// zero. The returned handle still points to the native object, which the caller must now free.
  /// </summary>
  public static HandleRef swigRelease(RegionXu64 obj) {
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

  public static RegionXu64 FromIndex(VectorXu64 index) {
    RegionXu64 ret = new RegionXu64(IOLinkPINVOKE.RegionXu64_FromIndex(VectorXu64.getCPtr(index)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs only if Dispose was never called, and releases the native object when it is still owned.
  /// </summary>
  ~RegionXu64() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the explicit release keeps the finalizer from running Dispose a
  /// second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  public uint DimensionCount {
    get {
      return GetDimensionCount();
    } 
  }

  /// <summary>
  /// Each read builds a new owning VectorXu64, so repeated reads create separate native copies that
  /// each need disposing.
  /// </summary>
  public VectorXu64 Origin {
    get {
      return GetOrigin();
    } 
  }

  public VectorXu64 Size {
    get {
      return GetSize();
    } 
  }

  public VectorXu64 Min {
    get {
      return GetMin();
    } 
  }

  public VectorXu64 Max {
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
  /// The lock stops two threads from both passing the checks and deleting the same native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a second call does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_RegionXu64(swigCPtr);
        }
        // The handle is cleared even when not owned, so later calls through this wrapper pass a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every public constructor takes ownership of the new native object and throws if the native
  /// side recorded an error.
  /// </summary>
  public RegionXu64(uint dimension) : this(IOLinkPINVOKE.new_RegionXu64__SWIG_0(dimension), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native copy of region, owned by the new wrapper, so disposing one leaves the
  /// other intact.
  /// </summary>
  public RegionXu64(RegionXu64 region) : this(IOLinkPINVOKE.new_RegionXu64__SWIG_1(RegionXu64.getCPtr(region)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public RegionXu64(VectorXu64 origin, VectorXu64 size) : this(IOLinkPINVOKE.new_RegionXu64__SWIG_3(VectorXu64.getCPtr(origin), VectorXu64.getCPtr(size)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public static RegionXu64 CreateFullRegion(VectorXu64 regionSize) {
    RegionXu64 ret = new RegionXu64(IOLinkPINVOKE.RegionXu64_CreateFullRegion(VectorXu64.getCPtr(regionSize)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetDimensionCount() {
    uint ret = IOLinkPINVOKE.RegionXu64_GetDimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu64 GetOrigin() {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.RegionXu64_GetOrigin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu64 GetSize() {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.RegionXu64_GetSize(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu64 GetMin() {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.RegionXu64_GetMin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu64 GetMax() {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.RegionXu64_GetMax(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetElementCount() {
    uint ret = IOLinkPINVOKE.RegionXu64_GetElementCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetEmpty() {
    bool ret = IOLinkPINVOKE.RegionXu64_GetEmpty(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two Contains overloads test, on the native side, either a whole region or a single
  /// position.
  /// </summary>
  public bool Contains(RegionXu64 other) {
    bool ret = IOLinkPINVOKE.RegionXu64_Contains__SWIG_0(swigCPtr, RegionXu64.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(VectorXu64 position) {
    bool ret = IOLinkPINVOKE.RegionXu64_Contains__SWIG_1(swigCPtr, VectorXu64.getCPtr(position));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Intersect returns only a yes-or-no answer; Intersection builds the overlapping region as a new
  /// owned object.
  /// </summary>
  public bool Intersect(RegionXu64 other) {
    bool ret = IOLinkPINVOKE.RegionXu64_Intersect(swigCPtr, RegionXu64.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RegionXu64 Intersection(RegionXu64 other) {
    RegionXu64 ret = new RegionXu64(IOLinkPINVOKE.RegionXu64_Intersection(swigCPtr, RegionXu64.getCPtr(other)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RegionXu64 ExtractSliceFromAxis(uint dimension, ulong origin) {
    RegionXu64 ret = new RegionXu64(IOLinkPINVOKE.RegionXu64_ExtractSliceFromAxis(swigCPtr, dimension, origin), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.RegionXu64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Either argument may be null, since getCPtr turns it into a zero handle before the native
  /// comparison.
  /// </summary>
  public static bool InternalEqual(RegionXu64 v1, RegionXu64 v2) {
    bool ret = IOLinkPINVOKE.RegionXu64_InternalEqual(RegionXu64.getCPtr(v1), RegionXu64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any non-region object, including null, is unequal; otherwise the comparison is by native
  /// value.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;

    RegionXu64 regionXu64 = obj as RegionXu64;
    if ((object)regionXu64 == null)
          return false;

    return InternalEqual(this, regionXu64);
  }

  private bool Equals(RegionXu64 other) {
    if ((object)other == null)
          return false;

    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two null references are equal; a null right side reaches the private Equals overload, which
  /// returns false.
  /// </summary>
  public static bool operator ==(RegionXu64 v1, RegionXu64 v2) {
    if ((object)v1 == null)
      return ((object)v2 == null);

    return v1.Equals(v2);
  }

  public static bool operator !=(RegionXu64 v1, RegionXu64 v2) {
    if ((object)v1 == null)
      return ((object)v2 != null);

    return !v1.Equals(v2);
  }

}

}
