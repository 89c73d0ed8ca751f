/*
 * Wraps a native data-storage object behind a handle and opens stream or random access to named
 * resources inside it. Every call passes the handle to IOLinkPINVOKE and then rethrows any native
 * error left pending there. The native object is deleted at most once, on Dispose or finalization,
 * and only if this wrapper owns it.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class DataStorage : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; it is cleared before the delete call, so a repeated Dispose never deletes the
  /// same native object twice.
  /// </summary>
  private bool swigCMemOwnBase;

  public DataStorage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataStorage obj) {
    // A null wrapper maps to a zero handle, so callers can pass null without dereferencing it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataStorage() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer; the lock and the zero-handle check make repeated or
  /// concurrent calls do nothing after the first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          IOLinkPINVOKE.delete_DataStorage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual SWIGTYPE_p_std__shared_ptrT_StreamAccess_t OpenStreamAccess(string resourceId, AccessCapabilities capabilities) {
    // The result wrapper is marked as owning its native pointer, so disposing it releases that
    // pointer.
    SWIGTYPE_p_std__shared_ptrT_StreamAccess_t ret = new SWIGTYPE_p_std__shared_ptrT_StreamAccess_t(IOLinkPINVOKE.DataStorage_OpenStreamAccess(swigCPtr, resourceId, (int)capabilities), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_std__shared_ptrT_RandomAccess_t OpenRandomAccess(string resourceId, AccessCapabilities capabilities) {
    SWIGTYPE_p_std__shared_ptrT_RandomAccess_t ret = new SWIGTYPE_p_std__shared_ptrT_RandomAccess_t(IOLinkPINVOKE.DataStorage_OpenRandomAccess(swigCPtr, resourceId, (int)capabilities), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetSource() {
    string ret = IOLinkPINVOKE.DataStorage_GetSource(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not cached: each read makes a fresh native call.
  /// </summary>
  public string Source { get { return GetSource(); } }
}

}
