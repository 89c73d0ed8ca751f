/*
 * Holds a native value behind one handle, owned while swigCMemOwn is set, and exposes its element
 * count.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A typed value, or an array of values of one type, as VariantDataValueFactory makes it and VariantDataValueConverter reads it.
/// </summary>
public class VariantDataValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public VariantDataValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VariantDataValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(VariantDataValue obj) {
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

  ~VariantDataValue() {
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
          IOLinkPINVOKE.delete_VariantDataValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The property calls GetCount on every read, so the count is never cached and the property can
  /// throw as the method does.
  /// </summary>
  public uint Count { get { return GetCount(); } }

  public uint GetCount() {
    // The count is unsigned and comes straight from the native object. A native error is rethrown
    // only after the value has been read, so ret is discarded on failure.
    uint ret = IOLinkPINVOKE.VariantDataValue_GetCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
