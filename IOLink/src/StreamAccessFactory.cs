/*
 * Groups static entry points that produce StreamAccess objects: adapters between .NET streams and
 * StreamAccess, in-memory buffers, files, URIs, HTTP targets and random-access sources. Each
 * native-backed method wraps a non-zero returned pointer in a StreamAccess that owns it, maps zero
 * to null, and only then rethrows any pending native exception. The factory instance itself
 * follows the same owned-handle Dispose pattern as the other wrappers, although every member shown
 * here is static.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class StreamAccessFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StreamAccessFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StreamAccessFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(StreamAccessFactory obj) {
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

  ~StreamAccessFactory() {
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
          IOLinkPINVOKE.delete_StreamAccessFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a StreamAdapter over storage, for code that expects a System.IO.Stream.
  /// </summary>
  public static System.IO.Stream ToNetStream(StreamAccess storage) {
    return new StreamAdapter(storage);
  }

  /// <summary>
  /// Works in the opposite direction, presenting a .NET stream as a StreamAccess through
  /// NetStreamAccess.
  /// </summary>
  public static StreamAccess FromNetStream(System.IO.Stream stream) {
    return new NetStreamAccess(stream);
  }

  public static StreamAccess Allocate(uint size) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_Allocate__SWIG_0(size);
    // The wrapper is built before the pending check. If native code both returned a pointer and
    // raised an exception, that owned wrapper is dropped unreturned and its finalizer later
    // deletes the native object.
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result exactly as the sized overload does; the only difference is which native
  /// overload is called.
  /// </summary>
  public static StreamAccess Allocate() {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_Allocate__SWIG_1();
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null streamAccess is sent as a zero handle, and native code alone decides whether that
  /// produces null or an exception.
  /// </summary>
  public static StreamAccess CopyInMemory(StreamAccess streamAccess) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_CopyInMemory(StreamAccess.getCPtr(streamAccess));
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null rather than throwing when the native call yields a zero pointer without raising
  /// an exception, so callers should check the result.
  /// </summary>
  public static StreamAccess OpenFileRead(string filePath) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_OpenFileRead(filePath);
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StreamAccess OpenFileWrite(string filePath) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_OpenFileWrite(filePath);
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StreamAccess OpenFile(string filePath) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_OpenFile(filePath);
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uri here resolves to the IOLink wrapper type, not System.Uri, because lookup inside the
  /// namespace finds IOLink.Uri first; only its handle reaches native code.
  /// </summary>
  public static StreamAccess OpenURIWrite(Uri uri) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_OpenURIWrite(Uri.getCPtr(uri));
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// method and headers are passed straight through; a null headers object becomes a zero handle.
  /// </summary>
  public static StreamAccess OpenHTTPWrite(Uri uri, string method, HTTPHeaders headers) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_OpenHTTPWrite(Uri.getCPtr(uri), method, HTTPHeaders.getCPtr(headers));
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned StreamAccess owns its own pointer, so it is disposed independently of the
  /// randomAccess wrapper.
  /// </summary>
  public static StreamAccess FromRandomAccess(RandomAccess randomAccess) {
    IntPtr cPtr = IOLinkPINVOKE.StreamAccessFactory_FromRandomAccess(RandomAccess.getCPtr(randomAccess));
    StreamAccess ret = (cPtr == IntPtr.Zero) ? null : new StreamAccess(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
