/*
 * Creates DataFrameView objects through static native calls. It can allocate an empty frame or one
 * with a given shape, names and types, concatenate the rows of two frames, and build a frame from
 * a tensor. Each result wraps the returned pointer with ownership, or is null when native code
 * returns no pointer. Any pending native exception is rethrown after the call. A factory instance
 * holds only its own native object, and the static methods do not need one.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class DataFrameViewFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DataFrameViewFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataFrameViewFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataFrameViewFactory obj) {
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

  ~DataFrameViewFactory() {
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
          IOLinkPINVOKE.delete_DataFrameViewFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the name count explicitly, so three names give a count of 3 and native code can read
  /// the managed array. A null columnNames throws before any native call.
  /// </summary>
  public static DataFrameView FromTensor(TensorView tensor, string[] columnNames) {
    return FromTensorInternal(tensor, columnNames, (uint)columnNames.Length);
  }

  public static DataFrameView Allocate(Vector2u64 shape, string[] columnNames, DataType[] columnDataTypes) {
    // Type objects become their Id values in the same order as columnNames, as in Reshape on
    // DataFrameView.
    ulong[] columnDataTypeIds = new ulong[columnDataTypes.Length];
    for (int columnIndex = 0; columnIndex < columnDataTypes.Length; columnIndex++) {
      columnDataTypeIds[columnIndex] = columnDataTypes[columnIndex].Id;
    }
    IntPtr cPtr = IOLinkPINVOKE.DataFrameViewFactory_Allocate__SWIG_0(Vector2u64.getCPtr(shape), columnNames, columnDataTypeIds);
    DataFrameView ret = (cPtr == IntPtr.Zero) ? null : new DataFrameView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrameView Allocate() {
    IntPtr cPtr = IOLinkPINVOKE.DataFrameViewFactory_Allocate__SWIG_1();
    DataFrameView ret = (cPtr == IntPtr.Zero) ? null : new DataFrameView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both inputs are passed by handle, and a null frame becomes a zero handle. The result is a new
  /// owned frame.
  /// </summary>
  public static DataFrameView ConcatenateRows(DataFrameView df1, DataFrameView df2) {
    IntPtr cPtr = IOLinkPINVOKE.DataFrameViewFactory_ConcatenateRows(DataFrameView.getCPtr(df1), DataFrameView.getCPtr(df2));
    DataFrameView ret = (cPtr == IntPtr.Zero) ? null : new DataFrameView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FromTensor calls this with the array length. Calling it directly lets count differ from the
  /// length of columnNames.
  /// </summary>
  public static DataFrameView FromTensorInternal(TensorView tensor, string[] columnNames, uint count) {
    IntPtr cPtr = IOLinkPINVOKE.DataFrameViewFactory_FromTensorInternal(TensorView.getCPtr(tensor), columnNames, count);
    DataFrameView ret = (cPtr == IntPtr.Zero) ? null : new DataFrameView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameViewFactory() : this(IOLinkPINVOKE.new_DataFrameViewFactory(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
