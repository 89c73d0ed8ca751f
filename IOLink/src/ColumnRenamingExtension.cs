/*
 * Wraps a native column-renaming extension in a .NET class derived from Extension. The class keeps
 * its own native handle next to the upcast handle it passes to the base. Instances come from Cast,
 * which asks the native side to convert a generic Extension and returns null when the conversion
 * gives a null pointer. The renaming calls pass the handle to native code and then rethrow any
 * native error recorded during the call. Disposal releases the derived handle first and then lets
 * the base release its own.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ColumnRenamingExtension : Extension {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer, while this class owns its own pointer only when
  /// cMemoryOwn is true.
  /// </summary>
  public ColumnRenamingExtension(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.ColumnRenamingExtension_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColumnRenamingExtension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_ColumnRenamingExtension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ColumnRenamingExtension Cast(Extension extension) {
    IntPtr cPtr = IOLinkPINVOKE.ColumnRenamingExtension_Cast(Extension.getCPtr(extension));
    ColumnRenamingExtension ret = (cPtr == IntPtr.Zero) ? null : new ColumnRenamingExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetColumnName(string columnName, string newName) {
    IOLinkPINVOKE.ColumnRenamingExtension_SetColumnName__SWIG_0(swigCPtr, columnName, newName);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetColumnName(uint index, string newName) {
    IOLinkPINVOKE.ColumnRenamingExtension_SetColumnName__SWIG_1(swigCPtr, index, newName);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public static readonly uint EXTENSION_ID = IOLinkPINVOKE.ColumnRenamingExtension_EXTENSION_ID_get();
}

}
