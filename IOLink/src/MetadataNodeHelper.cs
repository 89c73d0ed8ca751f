/*
 * Provides static path-based operations on metadata trees. GetNode and Exists read from a
 * ReadonlyMetadataNode root, while CreatePath takes a mutable MetadataNode origin and a
 * VariantDataValue. Node results come back as an owning MetadataNode wrapped in a
 * ReadonlyMetadataNode, or as null when the native call returns a zero pointer. The instance side
 * is only the handle, ownership flag and Dispose logic shared with the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class MetadataNodeHelper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MetadataNodeHelper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MetadataNodeHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native pointer to the caller without deleting it, and throws if this wrapper
  /// never owned it.
  /// </summary>
  public static HandleRef swigRelease(MetadataNodeHelper obj) {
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

  ~MetadataNodeHelper() {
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
          IOLinkPINVOKE.delete_MetadataNodeHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static ReadonlyMetadataNode GetNode(ReadonlyMetadataNode root, string path) {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNodeHelper_GetNode(ReadonlyMetadataNode.getCPtr(root), path);
    // The pending check comes before returning null, so a native error is rethrown instead of
    // being read as a missing node.
    if (cPtr == IntPtr.Zero) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return null;
    }
    MetadataNode __ref = new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return new ReadonlyMetadataNode(__ref);
  }

  public static bool Exists(ReadonlyMetadataNode root, string path) {
    bool ret = IOLinkPINVOKE.MetadataNodeHelper_Exists(ReadonlyMetadataNode.getCPtr(root), path);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike GetNode and Exists, the origin here is a mutable MetadataNode; the returned node is
  /// still exposed read-only and is null on a zero pointer.
  /// </summary>
  public static ReadonlyMetadataNode CreatePath(MetadataNode origin, string path, VariantDataValue value) {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNodeHelper_CreatePath(MetadataNode.getCPtr(origin), path, VariantDataValue.getCPtr(value));
    if (cPtr == IntPtr.Zero) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return null;
    }
    MetadataNode __ref = new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return new ReadonlyMetadataNode(__ref);
  }

  /// <summary>
  /// Allocates and owns a native helper instance, although every path operation above is static.
  /// </summary>
  public MetadataNodeHelper() : this(IOLinkPINVOKE.new_MetadataNodeHelper(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
