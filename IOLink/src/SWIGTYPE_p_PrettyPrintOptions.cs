/*
 * Wraps an opaque native pointer without owning it, so there is no Dispose or finalizer and
 * nothing here frees native memory; a null wrapper maps to a zero handle.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PrettyPrintOptions {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; the HandleRef keeps this wrapper reachable while a native call is using
  /// the pointer.
  /// </summary>
  public SWIGTYPE_p_PrettyPrintOptions(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_PrettyPrintOptions() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_PrettyPrintOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_PrettyPrintOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
