/*
 * Creates owned TensorView objects from a shape and data type, from an ImageView, or from a
 * DataFrameView, each through a single static native call. A zero pointer becomes null and a
 * non-zero one a TensorView that owns it, after which any pending native exception is rethrown.
 * Instances follow the shared owned-handle Dispose pattern and offer nothing beyond it.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class TensorViewFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TensorViewFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TensorViewFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(TensorViewFactory obj) {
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

  ~TensorViewFactory() {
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
          IOLinkPINVOKE.delete_TensorViewFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null shape or dtype is passed as a zero handle; the caller's wrappers keep their own
  /// ownership.
  /// </summary>
  public static TensorView Allocate(VectorXu64 shape, DataType dtype) {
    IntPtr cPtr = IOLinkPINVOKE.TensorViewFactory_Allocate(VectorXu64.getCPtr(shape), DataType.getCPtr(dtype));
    TensorView ret = (cPtr == IntPtr.Zero) ? null : new TensorView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a separate owned wrapper, so disposing it does not dispose the src wrapper, and
  /// the reverse is also true.
  /// </summary>
  public static TensorView FromImage(ImageView src) {
    IntPtr cPtr = IOLinkPINVOKE.TensorViewFactory_FromImage(ImageView.getCPtr(src));
    TensorView ret = (cPtr == IntPtr.Zero) ? null : new TensorView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TensorView FromDataFrame(DataFrameView src) {
    IntPtr cPtr = IOLinkPINVOKE.TensorViewFactory_FromDataFrame(DataFrameView.getCPtr(src));
    TensorView ret = (cPtr == IntPtr.Zero) ? null : new TensorView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
