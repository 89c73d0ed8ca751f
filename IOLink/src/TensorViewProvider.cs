/*
 * Tests whether a View is a tensor and converts it to a TensorView through static native calls,
 * returning null when the conversion yields no pointer. Each call rethrows any native exception
 * left pending. Instances own a native provider that Dispose or the finalizer deletes once.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class TensorViewProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TensorViewProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TensorViewProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(TensorViewProvider obj) {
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

  ~TensorViewProvider() {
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
          IOLinkPINVOKE.delete_TensorViewProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null view is sent as a zero handle, and native code alone decides the answer.
  /// </summary>
  public static bool IsTensor(View view) {
    bool ret = IOLinkPINVOKE.TensorViewProvider_IsTensor(View.getCPtr(view));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned TensorView owns the pointer it was given and must be disposed separately from
  /// view; a zero pointer gives null.
  /// </summary>
  public static TensorView ToTensor(View view) {
    IntPtr cPtr = IOLinkPINVOKE.TensorViewProvider_ToTensor(View.getCPtr(view));
    TensorView ret = (cPtr == IntPtr.Zero) ? null : new TensorView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
