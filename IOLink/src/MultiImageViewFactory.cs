/*
 * Static entry points that build MultiImageView objects in native code: an empty view, a view from
 * a list of image views with a count, a view made by splitting one image along a dimension, or a
 * view made by deinterlacing. Each method maps a null native result to null and otherwise returns
 * a wrapper that owns the new view, then rethrows any pending native exception. The factory
 * instance itself carries only a native handle and the usual disposal logic.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
public class MultiImageViewFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MultiImageViewFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MultiImageViewFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a caller that takes ownership. It throws if this wrapper does not
  /// own the memory, clears the flag so Dispose zeroes the handle without deleting, and returns the
  /// old pointer. A null object gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(MultiImageViewFactory obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Finalization passes false, and Dispose() suppresses the finalizer after an explicit call, so
  /// the native delete runs at most once.
  /// </summary>
  ~MultiImageViewFactory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_MultiImageViewFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static MultiImageView Create() {
    IntPtr cPtr = IOLinkPINVOKE.MultiImageViewFactory_Create();
    MultiImageView ret = (cPtr == IntPtr.Zero) ? null : new MultiImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MultiImageView CreateFromList(ImageView listImages, uint count) {
    IntPtr cPtr = IOLinkPINVOKE.MultiImageViewFactory_CreateFromList(ImageView.getCPtr(listImages), count);
    MultiImageView ret = (cPtr == IntPtr.Zero) ? null : new MultiImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MultiImageView Unstack(ImageView imageView, uint idxDimensionUnstack) {
    // This overload takes a raw dimension index, while the overload below takes an ImageDimension,
    // which is passed to native code as its int value.
    IntPtr cPtr = IOLinkPINVOKE.MultiImageViewFactory_Unstack__SWIG_0(ImageView.getCPtr(imageView), idxDimensionUnstack);
    MultiImageView ret = (cPtr == IntPtr.Zero) ? null : new MultiImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MultiImageView Unstack(ImageView imageView, ImageDimension dimension) {
    IntPtr cPtr = IOLinkPINVOKE.MultiImageViewFactory_Unstack__SWIG_1(ImageView.getCPtr(imageView), (int)dimension);
    MultiImageView ret = (cPtr == IntPtr.Zero) ? null : new MultiImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MultiImageView Deinterlace(ImageView imageView) {
    IntPtr cPtr = IOLinkPINVOKE.MultiImageViewFactory_Deinterlace(ImageView.getCPtr(imageView));
    MultiImageView ret = (cPtr == IntPtr.Zero) ? null : new MultiImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
