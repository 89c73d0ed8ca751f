/*
 * Holds a native set of DataFrameCapability flags whose combined value can be read as a ulong. A
 * set can be built empty, from a raw value, from flags, or as a copy of another set. An implicit
 * conversion lets a single flag be passed wherever a set is expected, as in Has, Add and Remove.
 * Each constructor that calls native code owns the result and rethrows any native error recorded
 * during creation.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class DataFrameCapabilitySet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DataFrameCapabilitySet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataFrameCapabilitySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out and throws if this wrapper does not own the set. It clears the flag so the
  /// following Dispose drops the wrapper without deleting the native set, then returns the handle.
  /// </summary>
  public static HandleRef swigRelease(DataFrameCapabilitySet obj) {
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

  ~DataFrameCapabilitySet() {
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
          IOLinkPINVOKE.delete_DataFrameCapabilitySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion allocates a new native set. For example, passing one flag to Has creates a
  /// temporary set that is freed when it is disposed or finalized.
  /// </summary>
  public static implicit operator DataFrameCapabilitySet(DataFrameCapability flag) => new DataFrameCapabilitySet(flag);

  public DataFrameCapabilitySet() : this(IOLinkPINVOKE.new_DataFrameCapabilitySet__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataFrameCapabilitySet(ulong value) : this(IOLinkPINVOKE.new_DataFrameCapabilitySet__SWIG_1(value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is narrowed to int before it crosses to native code, although Value returns the set
  /// as a ulong.
  /// </summary>
  public DataFrameCapabilitySet(DataFrameCapability flags) : this(IOLinkPINVOKE.new_DataFrameCapabilitySet__SWIG_2((int)flags), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataFrameCapabilitySet(DataFrameCapabilitySet other) : this(IOLinkPINVOKE.new_DataFrameCapabilitySet__SWIG_3(DataFrameCapabilitySet.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Value() {
    ulong ret = IOLinkPINVOKE.DataFrameCapabilitySet_Value(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has only queries the set. Add and Remove below change this native set in place rather than
  /// returning a new one.
  /// </summary>
  public bool Has(DataFrameCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.DataFrameCapabilitySet_Has(swigCPtr, DataFrameCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(DataFrameCapabilitySet flags) {
    IOLinkPINVOKE.DataFrameCapabilitySet_Add(swigCPtr, DataFrameCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(DataFrameCapabilitySet flags) {
    IOLinkPINVOKE.DataFrameCapabilitySet_Remove(swigCPtr, DataFrameCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
