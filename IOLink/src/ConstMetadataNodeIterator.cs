/*
 * Walks a sequence of native metadata nodes and hands each one to .NET as a ReadonlyMetadataNode
 * built on an owning MetadataNode. Next advances the native iterator and reports whether a node is
 * available. Value, __ref__ and __deref__ all fetch the current node in the same way. swigCMemOwn
 * records whether this wrapper owns the native iterator, and swigRelease can pass that ownership
 * to a caller. Dispose or the finalizer frees the iterator at most once.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ConstMetadataNodeIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ConstMetadataNodeIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstMetadataNodeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper and throws if it never owned the native object. Otherwise
  /// it clears the flag, so Dispose only zeroes the handle, and returns the original handle for the
  /// caller to manage. A null argument gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ConstMetadataNodeIterator obj) {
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

  ~ConstMetadataNodeIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ConstMetadataNodeIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool Next() {
    bool ret = IOLinkPINVOKE.ConstMetadataNodeIterator_Next(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ReadonlyMetadataNode Value() {
    IntPtr cPtr = IOLinkPINVOKE.ConstMetadataNodeIterator_Value(swigCPtr);
    // A null pointer means there is no node. Any pending native exception is raised first, so a
    // failure is not mistaken for an empty result.
    if (cPtr == IntPtr.Zero) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return null;
    }
    // The MetadataNode takes ownership of the returned pointer, and the read-only wrapper is built
    // on it, so the caller sees only the read-only surface.
    MetadataNode tmpret = new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    ReadonlyMetadataNode ret = new ReadonlyMetadataNode(tmpret);
    return ret;
  }

  public ReadonlyMetadataNode __ref__() {
    IntPtr cPtr = IOLinkPINVOKE.ConstMetadataNodeIterator___ref__(swigCPtr);
    if (cPtr == IntPtr.Zero) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return null;
    }
    MetadataNode tmpret = new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    ReadonlyMetadataNode ret = new ReadonlyMetadataNode(tmpret);
    return ret;
  }

  public ReadonlyMetadataNode __deref__() {
    IntPtr cPtr = IOLinkPINVOKE.ConstMetadataNodeIterator___deref__(swigCPtr);
    if (cPtr == IntPtr.Zero) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return null;
    }
    MetadataNode tmpret = new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    ReadonlyMetadataNode ret = new ReadonlyMetadataNode(tmpret);
    return ret;
  }
}

}
