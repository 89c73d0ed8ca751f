/*
 * Checks whether generic View objects are data frames and converts them, through static native
 * calls. IsDataFrame asks native code whether a view is a data frame. ToDataFrame returns the view
 * as a DataFrameView, or null when the native side gives no pointer. ToReadOnly produces a
 * read-only DataFrameView from an existing one. Each call rethrows any exception that native code
 * recorded.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class DataFrameViewProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DataFrameViewProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataFrameViewProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and requires that this wrapper owns it. The flag is
  /// cleared so Dispose skips the delete, and the returned handle is left for the caller to free.
  /// </summary>
  public static HandleRef swigRelease(DataFrameViewProvider obj) {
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

  ~DataFrameViewProvider() {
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
          IOLinkPINVOKE.delete_DataFrameViewProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool IsDataFrame(View view) {
    bool ret = IOLinkPINVOKE.DataFrameViewProvider_IsDataFrame(View.getCPtr(view));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrameView ToDataFrame(View view) {
    // A null view is sent as a zero handle. The returned wrapper owns its own pointer and is a
    // separate .NET object from the view passed in.
    IntPtr cPtr = IOLinkPINVOKE.DataFrameViewProvider_ToDataFrame(View.getCPtr(view));
    DataFrameView ret = (cPtr == IntPtr.Zero) ? null : new DataFrameView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrameView ToReadOnly(DataFrameView dataframe) {
    IntPtr cPtr = IOLinkPINVOKE.DataFrameViewProvider_ToReadOnly(DataFrameView.getCPtr(dataframe));
    DataFrameView ret = (cPtr == IntPtr.Zero) ? null : new DataFrameView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameViewProvider() : this(IOLinkPINVOKE.new_DataFrameViewProvider(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
