/*
 * Wraps a native column-unit extension. Cast turns a generic Extension into this type, or into
 * null when the native conversion gives no pointer. Unit and SetUnit read and write the unit
 * string of a column chosen by index. Each call passes the native handle and then rethrows any
 * exception the native side left pending, so errors reach the caller as .NET exceptions rather
 * than return values.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ColumnUnitExtension : Extension {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  public ColumnUnitExtension(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.ColumnUnitExtension_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColumnUnitExtension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
        // delete the same object twice. The handle is zeroed even when it is not owned, so later
        // calls skip this block.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_ColumnUnitExtension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ColumnUnitExtension Cast(Extension extension) {
    IntPtr cPtr = IOLinkPINVOKE.ColumnUnitExtension_Cast(Extension.getCPtr(extension));
    ColumnUnitExtension ret = (cPtr == IntPtr.Zero) ? null : new ColumnUnitExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string Unit(uint columnIndex) {
    string ret = IOLinkPINVOKE.ColumnUnitExtension_Unit(swigCPtr, columnIndex);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetUnit(uint columnIndex, string unit) {
    IOLinkPINVOKE.ColumnUnitExtension_SetUnit(swigCPtr, columnIndex, unit);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public static readonly uint EXTENSION_ID = IOLinkPINVOKE.ColumnUnitExtension_EXTENSION_ID_get();
}

}
