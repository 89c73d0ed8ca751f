/*
 * Wraps a native view-origin extension behind a handle and exposes its id, parents, data origin
 * and display name through calls into IOLinkPINVOKE. Instances come from Cast on a generic
 * Extension or from Parent, and both wrap any non-zero native pointer as owned. Each accessor
 * makes one native call, then rethrows any exception left pending by it before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class ViewOriginExtension : Extension {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  
  /// <summary>
  /// The base class gets an upcast of the same pointer and always owns it, while swigCMemOwnDerived
  /// records whether this level also deletes its own handle.
  /// </summary>
  public ViewOriginExtension(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.ViewOriginExtension_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(ViewOriginExtension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed, so a second call
  /// does nothing at this level; base.Dispose then releases the upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_ViewOriginExtension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ViewOriginExtension Cast(Extension extension) {
    IntPtr cPtr = IOLinkPINVOKE.ViewOriginExtension_Cast(Extension.getCPtr(extension));
    // A zero pointer yields null; otherwise the new wrapper owns the pointer it receives.
    ViewOriginExtension ret = (cPtr == IntPtr.Zero) ? null : new ViewOriginExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong Uid() {
    ulong ret = IOLinkPINVOKE.ViewOriginExtension_Uid(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint ParentCount() {
    uint ret = IOLinkPINVOKE.ViewOriginExtension_ParentCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ViewOriginExtension Parent(uint idx) {
    IntPtr cPtr = IOLinkPINVOKE.ViewOriginExtension_Parent(swigCPtr, idx);
    ViewOriginExtension ret = (cPtr == IntPtr.Zero) ? null : new ViewOriginExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ViewDataOrigin DataOrigin() {
    int ret = IOLinkPINVOKE.ViewOriginExtension_DataOrigin(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast to ViewDataOrigin without a range check, so a value with no named member
    // passes through unchanged.
    return (ViewDataOrigin)ret;
  }

  public virtual string DisplayName() {
    string ret = IOLinkPINVOKE.ViewOriginExtension_DisplayName(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.ViewOriginExtension_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public readonly static uint EXTENSION_ID = IOLinkPINVOKE.ViewOriginExtension_EXTENSION_ID_get();
}

}
