/*
 * Wraps a native tensor view as a subclass of View, exposing its capabilities, shape, dimension
 * count and data type, a text form, raw byte reads and writes over a region, and reshaping. Two
 * handles coexist: the base View receives an upcast pointer, while this class keeps the tensor
 * pointer together with its own ownership flag. Dispose releases the tensor side first and then
 * hands over to the base, both under one lock.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class TensorView : View {
  HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always told that it owns the upcast pointer, whatever cMemoryOwn says; only the
  /// tensor pointer follows cMemoryOwn.
  /// </summary>
  public TensorView(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.TensorView_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TensorView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before deleting, and then zeroing the handle, stops a second call from
  /// deleting twice. base.Dispose still runs on every call, even after the tensor handle has
  /// already been zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_TensorView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each property read calls its getter again and builds a fresh owned wrapper, so store the value
  /// rather than re-reading it in a loop.
  /// </summary>
  public TensorCapabilitySet Capabilities { get { return GetCapabilities(); } }
  public VectorXu64 Shape { get { return GetShape(); } }
  public uint DimensionCount { get { return GetDimensionCount(); } }
  public DataType Dtype { get { return GetDtype(); } }
  public virtual TensorCapabilitySet GetCapabilities() {
    TensorCapabilitySet ret = new TensorCapabilitySet(IOLinkPINVOKE.TensorView_GetCapabilities(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Support(TensorCapabilitySet capabilities) {
    bool ret = IOLinkPINVOKE.TensorView_Support(swigCPtr, TensorCapabilitySet.getCPtr(capabilities));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual VectorXu64 GetShape() {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.TensorView_GetShape(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetDimensionCount() {
    uint ret = IOLinkPINVOKE.TensorView_GetDimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataType GetDtype() {
    DataType ret = new DataType(IOLinkPINVOKE.TensorView_GetDtype(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.TensorView_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins dst so the garbage collector cannot move it while native code writes into it. Only
  /// the address is passed, so dst must already be large enough for the region. A null or empty
  /// array gives a zero pointer.
  /// </summary>
  public void Read(RegionXu64 region, byte[] dst) {
    unsafe {
      fixed (byte * pinned_dst = dst) {
        IOLinkPINVOKE.TensorView_Read(swigCPtr, RegionXu64.getCPtr(region), (IntPtr)pinned_dst);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  /// <summary>
  /// Pins src in the same way as Read, but here native code reads from it; only its address is
  /// passed, not its length.
  /// </summary>
  public void Write(RegionXu64 region, byte[] src) {
    unsafe {
      fixed (byte * pinned_src = src) {
        IOLinkPINVOKE.TensorView_Write(swigCPtr, RegionXu64.getCPtr(region), (IntPtr)pinned_src);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  /// <summary>
  /// A null shape or dtype reaches native code as a zero handle.
  /// </summary>
  public virtual void Reshape(VectorXu64 shape, DataType dtype) {
    IOLinkPINVOKE.TensorView_Reshape(swigCPtr, VectorXu64.getCPtr(shape), DataType.getCPtr(dtype));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
