/*
 * Holds a native URI object behind one handle; Dispose or finalization deletes it only while
 * swigCMemOwn is set.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// IOLink's own resource identifier, handed to the URI and HTTP factories.
/// </summary>
public class Uri : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Uri(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Uri obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Uri obj) {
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

  ~Uri() {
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
          IOLinkPINVOKE.delete_Uri(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string goes to the native constructor as it is. An error it reports is thrown here after
  /// the handle is set, and the object owns that handle either way, so its finalizer deletes any
  /// non-zero pointer.
  /// </summary>
  public Uri(string uri) : this(IOLinkPINVOKE.new_Uri(uri), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
