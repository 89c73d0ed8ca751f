/*
 * Static constructors for RandomAccess objects: fresh memory of a given size, an in-memory copy, a
 * mapped file, a managed buffer, a URI or HTTP source, a region of another store, or a stream.
 * Each one calls its IOLinkPINVOKE entry, turns a null native pointer into null and otherwise
 * wraps it as an owning RandomAccess, then rethrows any pending native exception before returning.
 * An instance of the factory itself holds only a handle with the shared disposal logic.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
public class RandomAccessFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RandomAccessFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RandomAccessFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership release as the other wrappers: it throws when the memory is not owned, and
  /// otherwise clears the flag, disposes without deleting, and returns the pointer.
  /// </summary>
  public static HandleRef swigRelease(RandomAccessFactory obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  ~RandomAccessFactory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_RandomAccessFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static RandomAccess Allocate(uint size) {
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_Allocate(size);
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RandomAccess CopyInMemory(RandomAccess randomAccess) {
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_CopyInMemory(RandomAccess.getCPtr(randomAccess));
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RandomAccess MapFile(string filePath) {
    // The path string goes to native code as given; no managed check is made here.
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_MapFile(filePath);
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RandomAccess FromBuffer(byte[] buffer, uint size) {
    unsafe {
      // The buffer is pinned only until this method returns. Only its address and the size reach
      // native code, so size must not exceed buffer.Length; a null or empty array pins as a null
      // pointer.
      fixed (byte* bufferPtr = buffer) {
    {
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_FromBuffer((IntPtr)bufferPtr, size);
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
      }
    }
  }

  public static RandomAccess OpenURIRead(Uri uri) {
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_OpenURIRead(Uri.getCPtr(uri));
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RandomAccess OpenHTTPRead(Uri uri, string method, HTTPHeaders headers) {
    // A null headers object becomes a zero handle through HTTPHeaders.getCPtr; method is passed as
    // given.
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_OpenHTTPRead(Uri.getCPtr(uri), method, HTTPHeaders.getCPtr(headers));
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RandomAccess ExtractRegion(RandomAccess src, uint offset) {
    // This overload sends only the offset; the next one adds an explicit size.
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_ExtractRegion__SWIG_0(RandomAccess.getCPtr(src), offset);
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RandomAccess ExtractRegion(RandomAccess src, uint offset, uint size) {
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_ExtractRegion__SWIG_1(RandomAccess.getCPtr(src), offset, size);
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RandomAccess FromStream(StreamAccess stream) {
    // A null stream reaches native code as a zero handle, as with every getCPtr argument in this
    // class.
    IntPtr cPtr = IOLinkPINVOKE.RandomAccessFactory_FromStream(StreamAccess.getCPtr(stream));
    RandomAccess ret = (cPtr == IntPtr.Zero) ? null : new RandomAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
