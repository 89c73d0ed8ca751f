/*
 * Wraps a native object behind a HandleRef and exposes two static calls that pass a DataAccess's
 * native pointer across, one returning a flag and one returning a new RandomAccess wrapper. After
 * every native call the code checks for an exception the native side left pending and rethrows it.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class RandomAccessProvider : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, the wrapper only forgets its
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public RandomAccessProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(RandomAccessProvider obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. Ownership is cleared before Dispose so the object is
  /// not deleted, and the handle is copied first because Dispose zeroes it. A null argument yields
  /// a zero handle, and a non-owning wrapper throws.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(RandomAccessProvider obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  ~RandomAccessProvider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_RandomAccessProvider(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool IsRandomAccess(DataAccess randomAccess) {
    bool ret = IOLinkPINVOKE.RandomAccessProvider_IsRandomAccess(DataAccess.getCPtr(randomAccess));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RandomAccess ToRandom(DataAccess accessor) {
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessProvider_ToRandom(DataAccess.getCPtr(accessor));
    // A zero pointer becomes null; otherwise the returned wrapper owns the native object.
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RandomAccessProvider() : this(IOLinkPINVOKE.new_RandomAccessProvider(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
