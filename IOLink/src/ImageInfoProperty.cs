/*
 * Wraps a native image-information record (axes interpretation, interpretation, alpha flag, bit
 * depth and value range) behind a disposable managed object. Each public property forwards to a
 * private getter or setter. Each of those makes one IOLinkPINVOKE call on the native pointer held
 * in swigCPtr, then checks SWIGPendingException and throws anything the native side left pending.
 * swigCMemOwn decides whether Dispose or the finalizer deletes the native object. Equality and
 * ToString are also answered by native calls, not by comparing managed fields.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ImageInfoProperty : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected while
  /// a P/Invoke call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native object on disposal. When false, the pointer is only
  /// borrowed and is never deleted from here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer as is. Passing cMemoryOwn true hands deletion duty to this
  /// wrapper, so the same pointer must not also be owned by another wrapper.
  /// </summary>
  public ImageInfoProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageInfoProperty obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller without deleting it. Clearing the owned flag before
  /// Dispose makes Dispose zero the handle but skip delete_ImageInfoProperty, and the returned
  /// HandleRef still holds the live pointer. Null input yields a zero handle, and a non-owning
  /// wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(ImageInfoProperty obj) {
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

  ~ImageInfoProperty() {
    // The finalizer and Dispose both end here, and the disposing flag is not read, so both paths
    // release the native object the same way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent disposal harmless: only the
    // first call sees a non-zero handle. Clearing the flag before delete stops a second delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ImageInfoProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Any non-ImageInfoProperty argument, including null, gives false; otherwise the native
  /// InternalEqual decides.
  /// </summary>
  public override bool Equals(Object obj) {
    if (obj == null) return false;
    var item = obj as ImageInfoProperty;
    if ((object) item == null) return false;
    return InternalEqual(this, item);
  }

  private bool Equals(ImageInfoProperty other) {
    if ((object) other == null) return false;
    return InternalEqual(this, other);
  }

  public static bool operator ==(ImageInfoProperty v1, ImageInfoProperty v2) {
    // Handles a null left operand here, since calling Equals on it would throw; two nulls compare
    // equal.
    if ((object) v1 == null) return (object) v2 == null;
    // Inside the class the private Equals(ImageInfoProperty) overload is chosen, and it returns
    // false when v2 is null.
    return v1.Equals(v2);
  }

  public static bool operator !=(ImageInfoProperty v1, ImageInfoProperty v2) {
    if ((object) v1 == null) return (object) v2 != null;
    return !v1.Equals(v2);
  }

  private ImageType GetAxesInterpretation() {
    // The returned ImageType is created as owning, so its native object is deleted when that
    // wrapper is disposed or finalized.
    ImageType ret = new ImageType(IOLinkPINVOKE.ImageInfoProperty_GetAxesInterpretation(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SetAxesInterpretation(ImageType type) {
    IOLinkPINVOKE.ImageInfoProperty_SetAxesInterpretation(swigCPtr, ImageType.getCPtr(type));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private ImageInterpretation GetInterpretation() {
    int ret = IOLinkPINVOKE.ImageInfoProperty_GetInterpretation(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum, so a value with no named member passes through
    // unchecked.
    return (ImageInterpretation)ret;
  }

  private bool GetAlpha() {
    bool ret = IOLinkPINVOKE.ImageInfoProperty_GetAlpha(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint GetBitDepth() {
    uint ret = IOLinkPINVOKE.ImageInfoProperty_GetBitDepth(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Vector2d GetValueRange() {
    // As with the axes getter, the returned Vector2d owns its native object.
    Vector2d ret = new Vector2d(IOLinkPINVOKE.ImageInfoProperty_GetValueRange(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each property read makes a native call and, for AxesInterpretation and ValueRange, builds a
  /// new owning wrapper, so repeated reads create separate objects.
  /// </summary>
  public ImageType AxesInterpretation {
    get => GetAxesInterpretation();
    set => SetAxesInterpretation(value);
  }

  public ImageInterpretation Interpretation {
    get => GetInterpretation();
    set => SetInterpretation(value);
  }

  public bool Alpha {
    get => GetAlpha();
    set => SetAlpha(value);
  }

  public uint BitDepth {
    get => GetBitDepth();
    set => SetBitDepth(value);
  }

  public Vector2d ValueRange {
    get => GetValueRange();
    set => SetValueRange(value);
  }

  /// <summary>
  /// Static and independent of any instance; the enum is passed to native code as its int value.
  /// </summary>
  public static uint ChannelCount(ImageInterpretation interpretation) {
    uint ret = IOLinkPINVOKE.ImageInfoProperty_ChannelCount((int)interpretation);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every constructor first runs the (IntPtr, bool) constructor with ownership true, then throws
  /// any pending native exception once the wrapper exists.
  /// </summary>
  public ImageInfoProperty(ImageType axesInterpretation, ImageInterpretation interpretation, bool hasAlpha, uint bitDepth, Vector2d valueRange) : this(IOLinkPINVOKE.new_ImageInfoProperty__SWIG_0(ImageType.getCPtr(axesInterpretation), (int)interpretation, hasAlpha, bitDepth, Vector2d.getCPtr(valueRange)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes a DataType instead of explicit bit depth and value range.
  /// </summary>
  public ImageInfoProperty(ImageType axesInterpretation, ImageInterpretation interpretation, bool hasAlpha, DataType dataType) : this(IOLinkPINVOKE.new_ImageInfoProperty__SWIG_1(ImageType.getCPtr(axesInterpretation), (int)interpretation, hasAlpha, DataType.getCPtr(dataType)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageInfoProperty(DataType dataType) : this(IOLinkPINVOKE.new_ImageInfoProperty__SWIG_2(DataType.getCPtr(dataType)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageInfoProperty(ImageType axesInterpretation, DataType dataType) : this(IOLinkPINVOKE.new_ImageInfoProperty__SWIG_3(ImageType.getCPtr(axesInterpretation), DataType.getCPtr(dataType)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native object from a ReadonlyImageInfoProperty.
  /// </summary>
  public ImageInfoProperty(ReadonlyImageInfoProperty other) : this(IOLinkPINVOKE.new_ImageInfoProperty__SWIG_4(ReadonlyImageInfoProperty.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SetInterpretation(ImageInterpretation interpretation) {
    IOLinkPINVOKE.ImageInfoProperty_SetInterpretation(swigCPtr, (int)interpretation);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SetAlpha(bool hasAlpha) {
    IOLinkPINVOKE.ImageInfoProperty_SetAlpha(swigCPtr, hasAlpha);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SetBitDepth(uint bitdepth) {
    IOLinkPINVOKE.ImageInfoProperty_SetBitDepth(swigCPtr, bitdepth);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SetValueRange(Vector2d range) {
    IOLinkPINVOKE.ImageInfoProperty_SetValueRange(swigCPtr, Vector2d.getCPtr(range));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.ImageInfoProperty_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null arguments reach native code as null pointers through getCPtr.
  /// </summary>
  public static bool InternalEqual(ImageInfoProperty scp1, ReadonlyImageInfoProperty scp2) {
    bool ret = IOLinkPINVOKE.ImageInfoProperty_InternalEqual(ImageInfoProperty.getCPtr(scp1), ReadonlyImageInfoProperty.getCPtr(scp2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
