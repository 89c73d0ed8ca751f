/*
 * Wraps a native list of HTTP header name and value pairs. Headers are added either as an Entry or
 * as two strings, counted with Size and read back by index with At. Entry is a nested owning
 * wrapper whose name and value properties read and write the native fields directly. Every call
 * rethrows any native error left pending.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class HTTPHeaders : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HTTPHeaders(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTTPHeaders obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out: throws when not owned, clears the flag, disposes without deleting and
  /// returns the old handle.
  /// </summary>
  public static HandleRef swigRelease(HTTPHeaders obj) {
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

  ~HTTPHeaders() {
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
          IOLinkPINVOKE.delete_HTTPHeaders(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HTTPHeaders() : this(IOLinkPINVOKE.new_HTTPHeaders__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate owned native object from other; other stays usable and must still be
  /// disposed on its own.
  /// </summary>
  public HTTPHeaders(HTTPHeaders other) : this(IOLinkPINVOKE.new_HTTPHeaders__SWIG_1(HTTPHeaders.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.HTTPHeaders_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Entry is marked owned, so disposing it frees its own native pointer; index bounds
  /// are not checked here.
  /// </summary>
  public HTTPHeaders.Entry At(uint i) {
    HTTPHeaders.Entry ret = new HTTPHeaders.Entry(IOLinkPINVOKE.HTTPHeaders_At(swigCPtr, i), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(HTTPHeaders.Entry entry) {
    // The entry is passed by handle and stays owned by the caller, so it still needs disposing
    // afterwards.
    IOLinkPINVOKE.HTTPHeaders_Add__SWIG_0(swigCPtr, HTTPHeaders.Entry.getCPtr(entry));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string name, string value) {
    IOLinkPINVOKE.HTTPHeaders_Add__SWIG_1(swigCPtr, name, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native name and value pair with the same ownership and Dispose rules as its container.
  /// </summary>
  public class Entry : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Entry(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(HTTPHeaders.Entry obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same transfer rule as the outer class: not-owned throws, null returns a zero handle.
    /// </summary>
    public static HandleRef swigRelease(HTTPHeaders.Entry obj) {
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

    ~Entry() {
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
            IOLinkPINVOKE.delete_HTTPHeaders_Entry(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Getter and setter each cross into native code; no managed copy is kept.
    /// </summary>
    public string name {
      set {
        IOLinkPINVOKE.HTTPHeaders_Entry_name_set(swigCPtr, value);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = IOLinkPINVOKE.HTTPHeaders_Entry_name_get(swigCPtr);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string value {
      set {
        IOLinkPINVOKE.HTTPHeaders_Entry_value_set(swigCPtr, value);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = IOLinkPINVOKE.HTTPHeaders_Entry_value_get(swigCPtr);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a fresh owned native entry whose fields are filled afterwards through the
    /// properties.
    /// </summary>
    public Entry() : this(IOLinkPINVOKE.new_HTTPHeaders_Entry(), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
