/*
 * Converts a generic Extension into a specific kind (tiling info, parallel access, view origin)
 * through static native calls. Each conversion yields null when native code returns a zero
 * pointer, which callers must check; otherwise the result is a new wrapper that owns its pointer.
 * The instance itself only carries the usual owning handle and idempotent Dispose.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ExtensionProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtensionProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtensionProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the memory is not owned; otherwise it clears the flag, disposes without deleting,
  /// and returns the old handle.
  /// </summary>
  public static HandleRef swigRelease(ExtensionProvider obj) {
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

  ~ExtensionProvider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ExtensionProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TilingInfoExtension ToTilingInfo(Extension extension) {
    IntPtr cPtr = IOLinkPINVOKE.ExtensionProvider_ToTilingInfo(Extension.getCPtr(extension));
    // A zero pointer means the extension is not of this kind, so null is returned instead of a
    // wrapper around nothing.
    TilingInfoExtension ret = (cPtr == IntPtr.Zero) ? null : new TilingInfoExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParallelAccessExtension ToParallelAccess(Extension extension) {
    IntPtr cPtr = IOLinkPINVOKE.ExtensionProvider_ToParallelAccess(Extension.getCPtr(extension));
    ParallelAccessExtension ret = (cPtr == IntPtr.Zero) ? null : new ParallelAccessExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-on-mismatch rule as the other conversions; a null extension argument is sent as a
  /// zero handle.
  /// </summary>
  public static ViewOriginExtension ToViewOrigin(Extension extension) {
    IntPtr cPtr = IOLinkPINVOKE.ExtensionProvider_ToViewOrigin(Extension.getCPtr(extension));
    ViewOriginExtension ret = (cPtr == IntPtr.Zero) ? null : new ViewOriginExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ExtensionProvider() : this(IOLinkPINVOKE.new_ExtensionProvider(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
