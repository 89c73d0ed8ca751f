/*
 * Wraps a native record of three integer version parts, major, minor and patch, reached only
 * through a handle. Each property get or set is a direct native call, so nothing is cached on the
 * managed side. The wrapper deletes the native record on Dispose or finalization only when it owns
 * it, and swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class VersionInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; cleared before deletion or hand-off.
  /// </summary>
  protected bool swigCMemOwn;

  public VersionInfo(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VersionInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Requires ownership; clearing the flag before Dispose keeps the native record alive for the
  /// caller who receives the handle.
  /// </summary>
  public static HandleRef swigRelease(VersionInfo obj) {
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

  ~VersionInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and zero-handle check make a second Dispose a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VersionInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go straight to the native field; an error recorded by the native side is
  /// thrown after the call.
  /// </summary>
  public int major {
    set {
      IOLinkPINVOKE.VersionInfo_major_set(swigCPtr, value);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = IOLinkPINVOKE.VersionInfo_major_get(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int minor {
    set {
      IOLinkPINVOKE.VersionInfo_minor_set(swigCPtr, value);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = IOLinkPINVOKE.VersionInfo_minor_get(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int patch {
    set {
      IOLinkPINVOKE.VersionInfo_patch_set(swigCPtr, value);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = IOLinkPINVOKE.VersionInfo_patch_get(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper.
  /// </summary>
  public VersionInfo() : this(IOLinkPINVOKE.new_VersionInfo(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
