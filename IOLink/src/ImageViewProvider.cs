/*
 * Wraps a native helper whose static methods test whether a view is an image and return converted
 * or access-restricted ImageView wrappers. Each returned image wrapper owns its native object and
 * is null when native code returns a zero pointer. A native exception recorded during any call is
 * rethrown after it. Instances manage their own native handle with the same ownership and disposal
 * rules.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ImageViewProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ImageViewProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageViewProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ImageViewProvider obj) {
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

  ~ImageViewProvider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ImageViewProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the native answer directly; a pending native exception is still checked before the
  /// value is returned.
  /// </summary>
  public static bool IsImage(View view) {
    bool ret = IOLinkPINVOKE.ImageViewProvider_IsImage(View.getCPtr(view));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A view that native code does not turn into an image yields null here unless native code
  /// reports an exception instead.
  /// </summary>
  public static ImageView ToImage(View view) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewProvider_ToImage(View.getCPtr(view));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView ToReadOnly(ImageView image) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewProvider_ToReadOnly(ImageView.getCPtr(image));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView ToWriteOnly(ImageView image) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewProvider_ToWriteOnly(ImageView.getCPtr(image));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native instance, then surfaces any exception native code recorded while
  /// constructing it.
  /// </summary>
  public ImageViewProvider() : this(IOLinkPINVOKE.new_ImageViewProvider(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
