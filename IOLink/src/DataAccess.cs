/*
 * Wraps a native data-access object and exposes its storage and resource identifier. Each value is
 * available both as a property and as an overridable getter method, and the properties call the
 * getters. The wrapper frees the native object on Dispose or finalization only when it was created
 * as owner.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class DataAccess : System.IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  public DataAccess(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataAccess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataAccess() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          IOLinkPINVOKE.delete_DataAccess(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read of Storage makes a fresh native call and builds a new wrapper.
  /// </summary>
  public DataStorage Storage { get => GetStorage(); }

  public string ResourceId { get => GetResourceId(); }

  public virtual DataStorage GetStorage() {
    IntPtr cPtr = IOLinkPINVOKE.DataAccess_GetStorage(swigCPtr);
    // A null native pointer gives null rather than an empty DataStorage, and the new wrapper owns
    // the pointer it receives.
    DataStorage ret = (cPtr == IntPtr.Zero) ? null : new DataStorage(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetResourceId() {
    string ret = IOLinkPINVOKE.DataAccess_GetResourceId(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
