/*
 * Wraps a native dependency graph whose main use is the static HasCommonAncestor query on two
 * views. The owning handle and idempotent Dispose follow the same pattern as the other wrappers:
 * native deletion happens only when owned, and any native error left pending is rethrown after
 * each call.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class DependencyGraph : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DependencyGraph(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DependencyGraph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: throws if not owned, clears the flag so Dispose only zeroes the handle,
  /// and returns the previous handle.
  /// </summary>
  public static HandleRef swigRelease(DependencyGraph obj) {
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

  ~DependencyGraph() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer; the lock plus zero-handle test make a second call a
  /// no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_DependencyGraph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static CommonAncestorStatus HasCommonAncestor(View view1, View view2) {
    // The returned integer is cast to CommonAncestorStatus without range checking, so unnamed
    // values pass through.
    CommonAncestorStatus ret = (CommonAncestorStatus)IOLinkPINVOKE.DependencyGraph_HasCommonAncestor(View.getCPtr(view1), View.getCPtr(view2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DependencyGraph() : this(IOLinkPINVOKE.new_DependencyGraph(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
