/*
 * Provides two static operations on a DataAccess: a check for whether it can be used as a stream,
 * and a conversion that returns an owned StreamAccess, or null when native code yields no pointer.
 * Any native exception left pending is rethrown after each call. An instance can also be created,
 * owning a new native provider that Dispose or the finalizer deletes once.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class StreamAccessProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StreamAccessProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StreamAccessProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the provider is not owned. Otherwise the flag is cleared first, so Dispose only
  /// zeroes the handle and the returned pointer stays alive for its new owner.
  /// </summary>
  public static HandleRef swigRelease(StreamAccessProvider obj) {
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

  ~StreamAccessProvider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion runs only while the provider is owned, and the handle is zeroed either way, so later
  /// calls skip the whole block.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_StreamAccessProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool IsStreamAccess(DataAccess accessor) {
    bool ret = IOLinkPINVOKE.StreamAccessProvider_IsStreamAccess(DataAccess.getCPtr(accessor));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code comes back as null, so test the result before using it; a
  /// non-null result owns its native object.
  /// </summary>
  public static StreamAccess ToStream(DataAccess storage) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessProvider_ToStream(DataAccess.getCPtr(storage));
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Throws after construction if native code reported an error, which leaves the wrapper it had
  /// already built to be finalized.
  /// </summary>
  public StreamAccessProvider() : this(IOLinkPINVOKE.new_StreamAccessProvider(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
