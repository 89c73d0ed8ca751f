/*
 * Static helpers that ask native code whether a View is a multi-image view and convert it to a
 * MultiImageView wrapper. ToMultiImage returns null when the native conversion yields a null
 * pointer, and otherwise returns an owning wrapper. An instance holds only a native handle, with
 * the same ownership and disposal rules as the other wrappers here.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
public class MultiImageViewProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MultiImageViewProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MultiImageViewProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(MultiImageViewProvider obj) {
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

  ~MultiImageViewProvider() {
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
          IOLinkPINVOKE.delete_MultiImageViewProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool IsMultiImage(View view) {
    // A null view is passed as a zero handle through View.getCPtr.
    bool ret = IOLinkPINVOKE.MultiImageViewProvider_IsMultiImage(View.getCPtr(view));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MultiImageView ToMultiImage(View view) {
    IntPtr cPtr = IOLinkPINVOKE.MultiImageViewProvider_ToMultiImage(View.getCPtr(view));
    MultiImageView ret = (cPtr == IntPtr.Zero) ? null : new MultiImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native provider is created first; the pending-exception check runs only after the chained
  /// constructor has stored the returned pointer with ownership.
  /// </summary>
  public MultiImageViewProvider() : this(IOLinkPINVOKE.new_MultiImageViewProvider(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
