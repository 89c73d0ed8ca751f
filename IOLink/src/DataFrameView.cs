/*
 * Exposes a native table of typed, named columns as a View subclass. Callers can query shape,
 * capabilities, column names, indices, types and units, and can read and write ranges of cells.
 * They can also add, remove, rename or reshape columns and rows. Each member passes the derived
 * native handle and rethrows any exception the native side left pending after the call. The byte
 * reads and writes pin an array and hand its address to native code, while the string overloads
 * first check the array length against count.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class DataFrameView : View {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base View receives an upcast handle that it always owns, while this class tracks ownership
  /// of its own handle separately. Dispose frees the derived handle before delegating to the base.
  /// </summary>
  public DataFrameView(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.DataFrameView_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataFrameView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_DataFrameView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DataFrameCapabilitySet Capabilities { get => GetCapabilities(); }

  public Vector2u64 Shape { get => GetShape(); }

  public virtual DataFrameCapabilitySet GetCapabilities() {
    // The native result is wrapped with ownership, so each call gives an independent set that the
    // caller should dispose.
    DataFrameCapabilitySet ret = new DataFrameCapabilitySet(IOLinkPINVOKE.DataFrameView_GetCapabilities(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Vector2u64 GetShape() {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.DataFrameView_GetShape(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string ColumnName(uint index) {
    string ret = IOLinkPINVOKE.DataFrameView_ColumnName(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index comes straight from native code, which also decides how an unknown name is reported.
  /// </summary>
  public virtual uint ColumnIndex(string name) {
    uint ret = IOLinkPINVOKE.DataFrameView_ColumnIndex(swigCPtr, name);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataType ColumnDataType(uint index) {
    DataType ret = new DataType(IOLinkPINVOKE.DataFrameView_ColumnDataType(swigCPtr, index), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pins dst for the length of the native call so the garbage collector cannot move it while
  /// native code copies count elements of column, starting at offset, into it. dst must be large
  /// enough to hold count elements of the column's type.
  /// </summary>
  public unsafe void Read(uint column, uint offset, uint count, byte[] dst) {
    fixed (byte* ptrcast_dst = dst) {
      IOLinkPINVOKE.DataFrameView_Read__SWIG_0(swigCPtr, column, offset, count, (IntPtr)ptrcast_dst);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string Unit(uint columnIndex) {
    string ret = IOLinkPINVOKE.DataFrameView_Unit(swigCPtr, columnIndex);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same pinning as the byte Read. src must hold count elements laid out in the column's
  /// type.
  /// </summary>
  public unsafe void Write(uint column, uint offset, uint count, byte[] src) {
    fixed (byte* ptrcast_src = src) {
      IOLinkPINVOKE.DataFrameView_Write__SWIG_0(swigCPtr, column, offset, count, (IntPtr)ptrcast_src);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void SetUnit(uint columnIndex, string unit) {
    IOLinkPINVOKE.DataFrameView_SetUnit(swigCPtr, columnIndex, unit);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddColumn(string name, DataType dtype) {
    IOLinkPINVOKE.DataFrameView_AddColumn(swigCPtr, name, DataType.getCPtr(dtype));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddRows(uint offset, uint count) {
    IOLinkPINVOKE.DataFrameView_AddRows(swigCPtr, offset, count);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveColumn(uint index) {
    IOLinkPINVOKE.DataFrameView_RemoveColumn(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveRows(uint offset, uint count) {
    IOLinkPINVOKE.DataFrameView_RemoveRows(swigCPtr, offset, count);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The text comes from the native side, not from .NET formatting.
  /// </summary>
  public override string ToString() {
    string ret = IOLinkPINVOKE.DataFrameView_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each DataType is reduced to its Id at the same position, so native code receives parallel
  /// arrays of names and type ids. A null columnDataTypes throws before any native call.
  /// </summary>
  public void Reshape(Vector2u64 shape, string[] columnNames, DataType[] columnDataTypes) {
    ulong[] columnDataTypeIds = new ulong[columnDataTypes.Length];
    for (int columnIndex = 0; columnIndex < columnDataTypes.Length; columnIndex++) {
      columnDataTypeIds[columnIndex] = columnDataTypes[columnIndex].Id;
    }
    IOLinkPINVOKE.DataFrameView_Reshape(swigCPtr, Vector2u64.getCPtr(shape), columnNames, columnDataTypeIds);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColumnName(string columnName, string newName) {
    IOLinkPINVOKE.DataFrameView_SetColumnName__SWIG_0(swigCPtr, columnName, newName);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColumnName(uint index, string newName) {
    IOLinkPINVOKE.DataFrameView_SetColumnName__SWIG_1(swigCPtr, index, newName);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rejects a dst shorter than count before calling native code. For example, count 5 with a
  /// 3-element array throws ApplicationException, while a longer array is allowed.
  /// </summary>
  public void Read(uint column, uint offset, uint count, string[] dst) {
    if (dst.Length < count) {
      throw new System.ApplicationException("not enough elements in array");
    }
    IOLinkPINVOKE.DataFrameView_Read__SWIG_1(swigCPtr, column, offset, count, dst);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same length guard as the string Read, so src must supply at least count strings.
  /// </summary>
  public void Write(uint column, uint offset, uint count, string[] src) {
    if (src.Length < count) {
      throw new System.ApplicationException("not enough elements in array");
    }
    IOLinkPINVOKE.DataFrameView_Write__SWIG_1(swigCPtr, column, offset, count, src);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
