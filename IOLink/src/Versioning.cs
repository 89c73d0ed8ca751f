/*
 * Exposes static native queries for the library version, as a VersionInfo or as a string, and two
 * compatibility checks, each forwarded through IOLinkPINVOKE with a pending-exception check after
 * the call. Instances hold only a native handle with the same ownership and Dispose rules as the
 * other wrappers; the static methods need no instance.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Versioning : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Versioning(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Versioning obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Requires ownership; clearing the flag first means Dispose forgets the handle without deleting
  /// the native object.
  /// </summary>
  public static HandleRef swigRelease(Versioning obj) {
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

  ~Versioning() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and zero-handle check make repeated Dispose calls no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Versioning(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a newly owned VersionInfo; the caller should dispose it to free the native record
  /// promptly.
  /// </summary>
  public static VersionInfo Version() {
    VersionInfo ret = new VersionInfo(IOLinkPINVOKE.Versioning_Version(), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string VersionString() {
    string ret = IOLinkPINVOKE.Versioning_VersionString();
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the given version's handle; a null argument becomes a zero handle, and the comparison
  /// itself happens natively.
  /// </summary>
  public static bool CheckCompatibility(VersionInfo version) {
    bool ret = IOLinkPINVOKE.Versioning_CheckCompatibility__SWIG_0(VersionInfo.getCPtr(version));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CheckCompatibility() {
    bool ret = IOLinkPINVOKE.Versioning_CheckCompatibility__SWIG_1();
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Versioning() : this(IOLinkPINVOKE.new_Versioning(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
