/*
 * Wraps a native spatial calibration (origin, spacing, directions and unit) in a managed class
 * that holds the native pointer in a HandleRef together with an ownership flag. Every member
 * forwards to an IOLinkPINVOKE entry point and then rethrows any exception the native side left
 * pending. Dispose, the finalizer and swigRelease all end in Dispose(bool), which deletes the
 * native object only while the flag is set. Equality is decided by the native InternalEqual call,
 * not by reference identity.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class SpatialCalibrationProperty : IDisposable {
  /// <summary>
  /// Reset to a zero handle by Dispose(bool). Members pass it to native code without checking it
  /// first.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object when it is disposed. It is cleared
  /// before deletion or release so that no path deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether disposing this wrapper deletes
  /// the pointer.
  /// </summary>
  public SpatialCalibrationProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SpatialCalibrationProperty obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native object to a new owner. It throws unless this wrapper owns the object, and
  /// it clears ownership before Dispose so nothing is deleted. It then returns the handle as it was
  /// before Dispose zeroed it. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(SpatialCalibrationProperty obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SpatialCalibrationProperty() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a concurrent Dispose and finalizer from releasing twice. The zero-handle check
  /// makes repeat calls no-ops, and a non-owning wrapper only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_SpatialCalibrationProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// A non-null argument of this type is compared by the native InternalEqual. Any other object,
    /// or null, gives false.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) return false;
      SpatialCalibrationProperty sobj = obj as SpatialCalibrationProperty;
      if (sobj == null) return false;
      return InternalEqual(this, sobj);
    }

    private bool Equals(SpatialCalibrationProperty other) {
      if (other == null) return false;
      return InternalEqual(this, other);
    }

    /// <summary>
    /// Two nulls are equal and null never equals a non-null value. Otherwise the typed Equals
    /// overload compares the values natively.
    /// </summary>
    public static bool operator ==(SpatialCalibrationProperty v1, SpatialCalibrationProperty v2) {
      if (object.ReferenceEquals(v1, null)) return object.ReferenceEquals(v2, null);
      return v1.Equals(v2);
    }

    /// <summary>
    /// Mirrors operator == with the result negated, including the null cases.
    /// </summary>
    public static bool operator !=(SpatialCalibrationProperty v1, SpatialCalibrationProperty v2) {
      if (object.ReferenceEquals(v1, null)) return !object.ReferenceEquals(v2, null);
      return !v1.Equals(v2);
    }

  /// <summary>
  /// Each read calls GetOrigin, which builds a new wrapper that owns its native result, so two
  /// reads give two distinct objects.
  /// </summary>
  public Vector3d Origin {
    set {
      SetOrigin(value);
    } 
    get {
      return GetOrigin();
    } 
  }

  public Vector3d Spacing {
    set {
      SetSpacing(value);
    } 
    get {
      return GetSpacing();
    } 
  }

  /// <summary>
  /// Reads go through GetDirections, which returns a new owning SpatialDirections wrapper on every
  /// access.
  /// </summary>
  public SpatialDirections Directions {
    set {
      SetDirections(value);
    } 
    get {
      return GetDirections();
    } 
  }

  /// <summary>
  /// The string is marshalled in both directions by the IOLinkPINVOKE entry points.
  /// </summary>
  public string Unit {
    set {
      SetUnit(value);
    } 
    get {
      return GetUnit();
    } 
  }

  /// <summary>
  /// Each constructor creates the native object, takes ownership of it through the (IntPtr, bool)
  /// constructor, then rethrows any pending native exception. The overloads add origin, spacing,
  /// directions and unit in that order.
  /// </summary>
  public SpatialCalibrationProperty() : this(IOLinkPINVOKE.new_SpatialCalibrationProperty__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public SpatialCalibrationProperty(Vector3d origin) : this(IOLinkPINVOKE.new_SpatialCalibrationProperty__SWIG_1(Vector3d.getCPtr(origin)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public SpatialCalibrationProperty(Vector3d origin, Vector3d spacing) : this(IOLinkPINVOKE.new_SpatialCalibrationProperty__SWIG_2(Vector3d.getCPtr(origin), Vector3d.getCPtr(spacing)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null argument reaches the native constructor as a zero handle via getCPtr.
  /// </summary>
  public SpatialCalibrationProperty(Vector3d origin, Vector3d spacing, SpatialDirections direction) : this(IOLinkPINVOKE.new_SpatialCalibrationProperty__SWIG_3(Vector3d.getCPtr(origin), Vector3d.getCPtr(spacing), SpatialDirections.getCPtr(direction)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public SpatialCalibrationProperty(Vector3d origin, Vector3d spacing, SpatialDirections direction, string unit) : this(IOLinkPINVOKE.new_SpatialCalibrationProperty__SWIG_4(Vector3d.getCPtr(origin), Vector3d.getCPtr(spacing), SpatialDirections.getCPtr(direction), unit), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native object from a read-only calibration.
  /// </summary>
  public SpatialCalibrationProperty(ReadonlySpatialCalibrationProperty other) : this(IOLinkPINVOKE.new_SpatialCalibrationProperty__SWIG_5(ReadonlySpatialCalibrationProperty.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter wraps the native result with ownership set to true, so disposing the returned
  /// object deletes that native result.
  /// </summary>
  private Vector3d GetOrigin() {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.SpatialCalibrationProperty_GetOrigin(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Vector3d GetSpacing() {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.SpatialCalibrationProperty_GetSpacing(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SpatialDirections GetDirections() {
    SpatialDirections ret = new SpatialDirections(IOLinkPINVOKE.SpatialCalibrationProperty_GetDirections(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string GetUnit() {
    string ret = IOLinkPINVOKE.SpatialCalibrationProperty_GetUnit(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the argument's handle, so a null value arrives on the native side as a zero handle.
  /// </summary>
  private void SetOrigin(Vector3d origin) {
    IOLinkPINVOKE.SpatialCalibrationProperty_SetOrigin(swigCPtr, Vector3d.getCPtr(origin));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SetSpacing(Vector3d spacing) {
    IOLinkPINVOKE.SpatialCalibrationProperty_SetSpacing(swigCPtr, Vector3d.getCPtr(spacing));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SetDirections(SpatialDirections directions) {
    IOLinkPINVOKE.SpatialCalibrationProperty_SetDirections(swigCPtr, SpatialDirections.getCPtr(directions));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SetUnit(string unit) {
    IOLinkPINVOKE.SpatialCalibrationProperty_SetUnit(swigCPtr, unit);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.SpatialCalibrationProperty_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so null arguments reach the native call as zero handles. The Equals methods never pass
  /// null here.
  /// </summary>
  public static bool InternalEqual(SpatialCalibrationProperty scp1, ReadonlySpatialCalibrationProperty scp2) {
    bool ret = IOLinkPINVOKE.SpatialCalibrationProperty_InternalEqual(SpatialCalibrationProperty.getCPtr(scp1), ReadonlySpatialCalibrationProperty.getCPtr(scp2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
