/*
 * Wraps a native tensor capability set that can be built empty, from a ulong, from a
 * TensorCapability flag or as a copy of another set, and then queried and edited in place. Each
 * member hands its handle to one native function and rethrows any exception that function left
 * pending. Whether the native set is deleted depends on the ownership flag: Dispose and the
 * finalizer delete it only while the flag is set, and swigRelease clears the flag to pass the set
 * to a new owner.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class TensorCapabilitySet : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper must delete the native set; cleared before deletion or release so that
  /// neither can happen twice.
  /// </summary>
  protected bool swigCMemOwn;

  public TensorCapabilitySet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TensorCapabilitySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the set. The flag is cleared before Dispose so the set is not
  /// deleted, and the handle saved beforehand goes to the caller.
  /// </summary>
  public static HandleRef swigRelease(TensorCapabilitySet obj) {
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

  ~TensorCapabilitySet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed inside the lock, so a second Dispose or a later finalizer finds zero and
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_TensorCapabilitySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Converts a flag implicitly, so Support(flag) or Add(flag) compiles. Each use creates a new
  /// owned native set that lives until it is disposed or finalized.
  /// </summary>
  public static implicit operator TensorCapabilitySet(TensorCapability flag) => new TensorCapabilitySet(flag);
  public TensorCapabilitySet() : this(IOLinkPINVOKE.new_TensorCapabilitySet__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public TensorCapabilitySet(ulong value) : this(IOLinkPINVOKE.new_TensorCapabilitySet__SWIG_1(value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is passed to native code as an int.
  /// </summary>
  public TensorCapabilitySet(TensorCapability flags) : this(IOLinkPINVOKE.new_TensorCapabilitySet__SWIG_2((int)flags), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through native code, so the new wrapper owns a distinct set; a null other is passed as
  /// a zero handle.
  /// </summary>
  public TensorCapabilitySet(TensorCapabilitySet other) : this(IOLinkPINVOKE.new_TensorCapabilitySet__SWIG_3(TensorCapabilitySet.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Value() {
    ulong ret = IOLinkPINVOKE.TensorCapabilitySet_Value(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Has(TensorCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.TensorCapabilitySet_Has(swigCPtr, TensorCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(TensorCapabilitySet flags) {
    IOLinkPINVOKE.TensorCapabilitySet_Add(swigCPtr, TensorCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(TensorCapabilitySet flags) {
    IOLinkPINVOKE.TensorCapabilitySet_Remove(swigCPtr, TensorCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
