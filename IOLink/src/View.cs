/*
 * Wraps a native view handle and gives access to its extensions, either by numeric id or by
 * extension type. The generic lookup reads the id from the type, fetches the extension natively
 * and converts it with the type's own Cast method. Ownership sits in a private flag and no release
 * method exists, so a View can be disposed but not handed off.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class View : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  public View(nint cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(View obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~View() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          IOLinkPINVOKE.delete_View(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// T must declare a public static field EXTENSION_ID holding a uint and a public static Cast
  /// method taking one argument; the field is unboxed as uint, so any other integer type fails the
  /// cast. A null from Extension(ID) is passed to Cast as is.
  /// </summary>
  public T Extension<T>() where T : Extension {
    uint ID = (uint)typeof(T).GetField("EXTENSION_ID").GetValue(null);
    object[] parameters = new object[] { Extension(ID) };
    return (T)(typeof(T).GetMethod("Cast").Invoke(null, parameters));
  }

  /// <summary>
  /// A zero pointer from the native lookup yields null, so a missing extension comes back as null
  /// rather than an exception; otherwise the wrapper owns it.
  /// </summary>
  public virtual Extension Extension(uint id) {
    nint cPtr = IOLinkPINVOKE.View_Extension(swigCPtr, id);
    Extension ret = (cPtr == nint.Zero) ? null : new Extension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null rule as Extension(uint): a zero pointer gives null, any other pointer an owned
  /// wrapper.
  /// </summary>
  public ViewOriginExtension ViewOrigin() {
    nint cPtr = IOLinkPINVOKE.View_ViewOrigin(swigCPtr);
    ViewOriginExtension ret = (cPtr == nint.Zero) ? null : new ViewOriginExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public View() : this(IOLinkPINVOKE.new_View(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
