/*
 * Wraps a native writer through a handle and forwards each write step, the name and version
 * queries, option setting and string conversion to IOLinkPINVOKE. After every native call it
 * checks for a pending exception and rethrows it, so native failures surface as managed exceptions
 * at the call site. The ownership set at construction decides whether Dispose or the finalizer
 * deletes the native writer.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Writer : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;
  
  public Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for null, so a missing Writer can still be passed to native calls.
  /// </summary>
  public static HandleRef getCPtr(Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~Writer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from Dispose with true or from the finalizer with false. The flag is cleared before
  /// delete_Writer and the handle is zeroed, so repeated calls delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          IOLinkPINVOKE.delete_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void WriteAll() {
    IOLinkPINVOKE.Writer_WriteAll(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void WriteInit() {
    IOLinkPINVOKE.Writer_WriteInit(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void WriteData() {
    IOLinkPINVOKE.Writer_WriteData(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void WriteFinish() {
    IOLinkPINVOKE.Writer_WriteFinish(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string Name() {
    string ret = IOLinkPINVOKE.Writer_Name(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string Version() {
    string ret = IOLinkPINVOKE.Writer_Version(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetOption(string parameter, VariantDataValue data) {
    // getCPtr passes a null data object as a zero handle; parameter goes across as a plain string.
    IOLinkPINVOKE.Writer_SetOption(swigCPtr, parameter, VariantDataValue.getCPtr(data));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Writer_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
