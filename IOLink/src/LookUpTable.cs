/*
 * Holds a native look-up table through a single handle. swigCMemOwn decides whether Dispose, or
 * the finalizer if Dispose is never called, deletes the table, and swigRelease hands the pointer
 * to another owner by clearing that flag first.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A look-up table that ImageViewFactory.AttachLut attaches to an image.
/// </summary>
public class LookUpTable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LookUpTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LookUpTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LookUpTable obj) {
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

  ~LookUpTable() {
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
          IOLinkPINVOKE.delete_LookUpTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A table of the given scalar type: an image value v maps to values[v].
  /// </summary>
  public LookUpTable(DataType type, VectorXd values) : this(IOLinkPINVOKE.new_LookUpTable(DataType.getCPtr(type), VectorXd.getCPtr(values)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
