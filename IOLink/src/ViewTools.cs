/*
 * Holds a native tool handle with optional ownership and offers two static Copy overloads. Each
 * overload passes the source and destination view handles to native code and afterwards rethrows
 * any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class ViewTools : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public ViewTools(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ViewTools obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. It throws unless this wrapper owns the memory, then
  /// clears ownership before Dispose so the native object stays alive. A null argument returns a
  /// zero handle.
  /// </summary>
  public static HandleRef swigRelease(ViewTools obj) {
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

  ~ViewTools() {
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
          IOLinkPINVOKE.delete_ViewTools(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void Copy(DataFrameView src, DataFrameView dest) {
    // getCPtr turns a null view into a zero handle instead of throwing here.
    IOLinkPINVOKE.ViewTools_Copy__SWIG_0(DataFrameView.getCPtr(src), DataFrameView.getCPtr(dest));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Copy(ImageView src, ImageView dest) {
    IOLinkPINVOKE.ViewTools_Copy__SWIG_1(ImageView.getCPtr(src), ImageView.getCPtr(dest));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
