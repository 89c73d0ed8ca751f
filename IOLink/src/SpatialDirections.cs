/*
 * Wraps a native set of spatial direction vectors (column, row and slice) that managed code can
 * read but not change after construction. Lifetime follows the same pattern as the other wrappers:
 * a HandleRef plus an ownership flag, with Dispose(bool) deleting the native object only when
 * owned and zeroing the handle afterwards. Each constructor and getter calls into IOLinkPINVOKE
 * and rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class SpatialDirections : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public SpatialDirections(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SpatialDirections obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native object. It clears ownership before Dispose so the
  /// object survives, then returns the handle Dispose just zeroed in the wrapper.
  /// </summary>
  public static HandleRef swigRelease(SpatialDirections obj) {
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

  ~SpatialDirections() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so a finalizer and an explicit Dispose release only once. After the first call the
  /// handle is zero and later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_SpatialDirections(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// A non-null argument of this type is compared natively by InternalEqual. Anything else gives
    /// false.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) return false;
      SpatialDirections sobj = obj as SpatialDirections;
      if (sobj == null) return false;
      return InternalEqual(this, sobj);
    }

    private bool Equals(SpatialDirections other) {
      if (other == null) return false;
      return InternalEqual(this, other);
    }

    /// <summary>
    /// Two nulls are equal and null never equals a non-null value. Otherwise the comparison is
    /// native.
    /// </summary>
    public static bool operator ==(SpatialDirections v1, SpatialDirections v2) {
      if (object.ReferenceEquals(v1, null)) return object.ReferenceEquals(v2, null);
      return v1.Equals(v2);
    }

    public static bool operator !=(SpatialDirections v1, SpatialDirections v2) {
      if (object.ReferenceEquals(v1, null)) return !object.ReferenceEquals(v2, null);
      return !v1.Equals(v2);
    }

  /// <summary>
  /// The three properties have only getters. Each read returns a new owning Vector3d.
  /// </summary>
  public Vector3d ColumnDirection {
    get {
      return GetColumnDirection();
    } 
  }

  public Vector3d RowDirection {
    get {
      return GetRowDirection();
    } 
  }

  public Vector3d SliceDirection {
    get {
      return GetSliceDirection();
    } 
  }

  public SpatialDirections() : this(IOLinkPINVOKE.new_SpatialDirections__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the column and row vectors are passed in. No constructor or setter takes a slice
  /// direction.
  /// </summary>
  public SpatialDirections(Vector3d columnDirection, Vector3d rowDirection) : this(IOLinkPINVOKE.new_SpatialDirections__SWIG_1(Vector3d.getCPtr(columnDirection), Vector3d.getCPtr(rowDirection)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native object behind other into a new owned object.
  /// </summary>
  public SpatialDirections(SpatialDirections other) : this(IOLinkPINVOKE.new_SpatialDirections__SWIG_2(SpatialDirections.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result with ownership, so the caller's Vector3d deletes it when disposed.
  /// </summary>
  public Vector3d GetColumnDirection() {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.SpatialDirections_GetColumnDirection(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d GetRowDirection() {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.SpatialDirections_GetRowDirection(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d GetSliceDirection() {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.SpatialDirections_GetSliceDirection(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.SpatialDirections_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so null wrappers reach the native comparison as zero handles. Equals filters out null
  /// before calling it.
  /// </summary>
  public static bool InternalEqual(SpatialDirections v1, SpatialDirections v2) {
    bool ret = IOLinkPINVOKE.SpatialDirections_InternalEqual(SpatialDirections.getCPtr(v1), SpatialDirections.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
