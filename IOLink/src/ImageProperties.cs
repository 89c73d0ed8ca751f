/*
 * Wraps a native image-properties object that pairs a spatial calibration with an
 * ImageInfoProperty. Each call follows one pattern: an IOLinkPINVOKE call on swigCPtr, then a
 * throw if SWIGPendingException holds a pending native error. Calibration and ImageInfo getters
 * return wrappers that do not own their native objects. The static From* factories, Clone and the
 * constructors return wrappers that own new native objects. Equality is decided natively through
 * InternalEqual, and == and != handle null operands before delegating to Equals.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ImageProperties : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private here, so no outside code can clear ownership. Only Dispose turns it off, just before
  /// delete_ImageProperties.
  /// </summary>
  private bool swigCMemOwnBase;

  public ImageProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which native calls receive as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ImageProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking and testing the handle first make Dispose idempotent; after the first call the
    // handle is zero and nothing else runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          IOLinkPINVOKE.delete_ImageProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override bool Equals(Object obj) {
    if (obj == null) return false;
    var item = obj as ImageProperties;
    if ((object) item == null) return false;
    return InternalEqual(this, item);
  }

  /// <summary>
  /// Chosen by == and != for non-null left operands; a null other returns false without a native
  /// call.
  /// </summary>
  private bool Equals(ImageProperties other) {
    if ((object) other == null) return false;
    return InternalEqual(this, other);
  }

  public static bool operator ==(ImageProperties v1, ImageProperties v2) {
    // Two nulls are equal, one null is unequal; only two non-null operands reach the native
    // comparison.
    if ((object) v1 == null) return (object) v2 == null;
    return v1.Equals(v2);
  }

  public static bool operator !=(ImageProperties v1, ImageProperties v2) {
    if ((object) v1 == null) return (object) v2 != null;
    return !v1.Equals(v2);
  }

  private SpatialCalibrationProperty GetCalibration() {
    // Wrapped with ownership false, so disposing the returned SpatialCalibrationProperty never
    // deletes the native object it points to.
    SpatialCalibrationProperty ret = new SpatialCalibrationProperty(IOLinkPINVOKE.ImageProperties_GetCalibration(swigCPtr), false);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ImageInfoProperty GetImageInfo() {
    // Also non-owning; disposing the returned ImageInfoProperty only clears its handle.
    ImageInfoProperty ret = new ImageInfoProperty(IOLinkPINVOKE.ImageProperties_GetImageInfo(swigCPtr), false);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setters take the Readonly* types, while the Calibration and ImageInfo properties are typed
  /// with the mutable classes.
  /// </summary>
  private void SetCalibration(ReadonlySpatialCalibrationProperty calibration) {
    IOLinkPINVOKE.ImageProperties_SetCalibration(swigCPtr, ReadonlySpatialCalibrationProperty.getCPtr(calibration));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SetImageInfo(ReadonlyImageInfoProperty imageInfo) {
    IOLinkPINVOKE.ImageProperties_SetImageInfo(swigCPtr, ReadonlyImageInfoProperty.getCPtr(imageInfo));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public SpatialCalibrationProperty Calibration {
    get => GetCalibration();
    set => SetCalibration(value);
  }

  public ImageInfoProperty ImageInfo {
    get => GetImageInfo();
    set => SetImageInfo(value);
  }

  public static ImageProperties FromDataType(DataType dataType) {
    IntPtr cPtr = IOLinkPINVOKE.ImageProperties_FromDataType(DataType.getCPtr(dataType));
    // A zero native pointer becomes null instead of a wrapper, so callers must check the result. A
    // non-zero pointer is owned and deleted on disposal.
    ImageProperties ret = (cPtr == IntPtr.Zero) ? null : new ImageProperties(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These three overloads build a new object from two parts: calibration plus image info, or
  /// existing properties with either the calibration or the image info given separately.
  /// </summary>
  public static ImageProperties FromProperties(ReadonlySpatialCalibrationProperty calibration, ReadonlyImageInfoProperty imageInfo) {
    IntPtr cPtr = IOLinkPINVOKE.ImageProperties_FromProperties__SWIG_0(ReadonlySpatialCalibrationProperty.getCPtr(calibration), ReadonlyImageInfoProperty.getCPtr(imageInfo));
    ImageProperties ret = (cPtr == IntPtr.Zero) ? null : new ImageProperties(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageProperties FromProperties(ReadonlyImageProperties properties, ReadonlySpatialCalibrationProperty calibration) {
    IntPtr cPtr = IOLinkPINVOKE.ImageProperties_FromProperties__SWIG_1(ReadonlyImageProperties.getCPtr(properties), ReadonlySpatialCalibrationProperty.getCPtr(calibration));
    ImageProperties ret = (cPtr == IntPtr.Zero) ? null : new ImageProperties(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageProperties FromProperties(ReadonlyImageProperties properties, ReadonlyImageInfoProperty imageInfo) {
    IntPtr cPtr = IOLinkPINVOKE.ImageProperties_FromProperties__SWIG_2(ReadonlyImageProperties.getCPtr(properties), ReadonlyImageInfoProperty.getCPtr(imageInfo));
    ImageProperties ret = (cPtr == IntPtr.Zero) ? null : new ImageProperties(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructors always own the resulting native object, unlike the non-owning getters.
  /// </summary>
  public ImageProperties(ReadonlySpatialCalibrationProperty calibration, ReadonlyImageInfoProperty imageInfo) : this(IOLinkPINVOKE.new_ImageProperties__SWIG_0(ReadonlySpatialCalibrationProperty.getCPtr(calibration), ReadonlyImageInfoProperty.getCPtr(imageInfo)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageProperties(ImageProperties other) : this(IOLinkPINVOKE.new_ImageProperties__SWIG_1(ImageProperties.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.ImageProperties_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ImageProperties Clone() {
    // Like the factories, Clone returns null when native code yields a zero pointer.
    IntPtr cPtr = IOLinkPINVOKE.ImageProperties_Clone(swigCPtr);
    ImageProperties ret = (cPtr == IntPtr.Zero) ? null : new ImageProperties(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCompatibleWith(VectorXu64 shape, DataType type) {
    // Checks this object against a shape vector and a DataType entirely in native code.
    bool ret = IOLinkPINVOKE.ImageProperties_IsCompatibleWith(swigCPtr, VectorXu64.getCPtr(shape), DataType.getCPtr(type));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so either argument may be null; getCPtr turns a null into a zero handle.
  /// </summary>
  public static bool InternalEqual(ImageProperties v1, ImageProperties v2) {
    bool ret = IOLinkPINVOKE.ImageProperties_InternalEqual(ImageProperties.getCPtr(v1), ImageProperties.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
