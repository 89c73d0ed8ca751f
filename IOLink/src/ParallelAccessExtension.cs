/*
 * Managed face of a native extension that reports image-source capabilities. Instances come from
 * Cast, which turns a generic Extension into this type or null. They share the two-handle
 * ownership pattern: the base Extension owns an upcast pointer, while swigCPtr follows the
 * caller's flag.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
public class ParallelAccessExtension : Extension {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  public ParallelAccessExtension(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.ParallelAccessExtension_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParallelAccessExtension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived handle is deleted only when owned, then zeroed before the base releases its own
  /// upcast handle, all under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_ParallelAccessExtension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual ImageSourceCapabilitySet GetCapabilities() {
    ImageSourceCapabilitySet ret = new ImageSourceCapabilitySet(IOLinkPINVOKE.ParallelAccessExtension_GetCapabilities(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Support(ImageSourceCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.ParallelAccessExtension_Support(swigCPtr, ImageSourceCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.ParallelAccessExtension_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once from native code when the type is initialized, and never changes after that.
  /// </summary>
  public static readonly uint EXTENSION_ID = IOLinkPINVOKE.ParallelAccessExtension_EXTENSION_ID_get();
  public ImageSourceCapabilitySet Capabilities { get {
      return GetCapabilities();
    } 
  }


  /// <summary>
  /// A null extension reaches native code as a zero handle. A null result becomes null, and a
  /// non-null result is wrapped with ownership.
  /// </summary>
  public static ParallelAccessExtension Cast(Extension extension) {
    IntPtr cPtr = IOLinkPINVOKE.ParallelAccessExtension_Cast(Extension.getCPtr(extension));
    ParallelAccessExtension ret = (cPtr == IntPtr.Zero) ? null : new ParallelAccessExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
