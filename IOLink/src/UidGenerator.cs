/*
 * Exposes native unique-ID generation: Generate returns a new 64-bit value, and UNDEFINED_UID
 * reads the native constant of that name, both through static native calls with a
 * pending-exception check. The instance wrapper only owns a native generator object and frees it
 * on Dispose or finalization.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class UidGenerator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UidGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UidGenerator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native pointer without deleting it by clearing ownership before Dispose; it throws
  /// if the pointer is not owned, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(UidGenerator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~UidGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_UidGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Unlike the static readonly fields elsewhere, this getter calls native code and checks for a
  /// pending exception on every access.
  /// </summary>
  public static ulong UNDEFINED_UID {
    get {
      ulong ret = IOLinkPINVOKE.UidGenerator_UNDEFINED_UID_get();
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static ulong Generate() {
    ulong ret = IOLinkPINVOKE.UidGenerator_Generate();
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UidGenerator() : this(IOLinkPINVOKE.new_UidGenerator(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
