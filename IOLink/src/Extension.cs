/*
 * Wraps a native extension object with an owning handle; the handle is deleted once on Dispose or
 * finalization if owned, and ExtensionProvider turns it into concrete extension types.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class Extension : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private, so ownership can only be set at construction; no release method hands it to another
  /// owner.
  /// </summary>
  private bool swigCMemOwnBase;

  public Extension(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Extension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Extension() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          IOLinkPINVOKE.delete_Extension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Extension() : this(IOLinkPINVOKE.new_Extension(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
