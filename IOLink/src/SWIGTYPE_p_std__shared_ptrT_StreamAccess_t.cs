/*
 * Holds an opaque native pointer without taking ownership, so there is no Dispose or finalizer and
 * the pointer is never freed from this side; a null wrapper becomes a zero handle.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_StreamAccess_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_StreamAccess_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_StreamAccess_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_StreamAccess_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releasing only hands back the handle, because there is no ownership flag to clear and nothing
  /// to delete.
  /// </summary>
  public static HandleRef swigRelease(SWIGTYPE_p_std__shared_ptrT_StreamAccess_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
