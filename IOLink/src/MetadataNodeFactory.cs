/*
 * Provides a static entry point for building metadata nodes. Create forwards a key and a
 * VariantDataValue to native code and returns an owning MetadataNode, or null when the native side
 * returns no node. Instances only carry the usual handle, ownership flag and lock-guarded Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class MetadataNodeFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MetadataNodeFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MetadataNodeFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native factory is not deleted, then returns the handle
  /// to the caller; it throws when this wrapper does not own the memory.
  /// </summary>
  public static HandleRef swigRelease(MetadataNodeFactory obj) {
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

  ~MetadataNodeFactory() {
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
          IOLinkPINVOKE.delete_MetadataNodeFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static MetadataNode Create(string key, VariantDataValue value) {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNodeFactory_Create(key, VariantDataValue.getCPtr(value));
    MetadataNode ret = (cPtr == IntPtr.Zero) ? null : new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
