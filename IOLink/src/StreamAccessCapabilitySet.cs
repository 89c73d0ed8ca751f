/*
 * Wraps a native stream capability set that can be built from a raw ulong, from one
 * StreamAccessCapability flag or from another set, then read and changed through Value, Has, Add
 * and Remove. Every operation passes the held handle to a native function and then rethrows any
 * exception the native side left pending. Ownership decides cleanup: Dispose or the finalizer
 * deletes the native set only while this wrapper owns it, and swigRelease hands that ownership to
 * the caller instead.
 */
namespace IOLink {
using System;
using System.Runtime.InteropServices;

public class StreamAccessCapabilitySet : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native set; it is cleared before
  /// deletion or release so the set is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public StreamAccessCapabilitySet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StreamAccessCapabilitySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. Clearing the flag before Dispose makes Dispose zero the handle
  /// without deleting the set, and the handle captured beforehand is returned to the new owner.
  /// Throws if this wrapper never owned the set; a null object yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(StreamAccessCapabilitySet obj) {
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

  ~StreamAccessCapabilitySet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated calls do nothing, including a finalizer run after
  /// an explicit Dispose; an unowned set is only forgotten, never deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_StreamAccessCapabilitySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Lets a single flag go wherever a set is expected, as in Has(flag). Each conversion creates a
  /// new owned native set, which is freed when that temporary is disposed or finalized.
  /// </summary>
  public static implicit operator StreamAccessCapabilitySet(StreamAccessCapability flag) => new StreamAccessCapabilitySet(flag);
  public StreamAccessCapabilitySet() : this(IOLinkPINVOKE.new_StreamAccessCapabilitySet__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public StreamAccessCapabilitySet(ulong value) : this(IOLinkPINVOKE.new_StreamAccessCapabilitySet__SWIG_1(value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses to native code as its int value.
  /// </summary>
  public StreamAccessCapabilitySet(StreamAccessCapability flags) : this(IOLinkPINVOKE.new_StreamAccessCapabilitySet__SWIG_2((int)flags), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public StreamAccessCapabilitySet(StreamAccessCapabilitySet other) : this(IOLinkPINVOKE.new_StreamAccessCapabilitySet__SWIG_3(StreamAccessCapabilitySet.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Value() {
    ulong ret = IOLinkPINVOKE.StreamAccessCapabilitySet_Value(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// flags is passed by handle, so a null set reaches native code as a zero handle.
  /// </summary>
  public bool Has(StreamAccessCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.StreamAccessCapabilitySet_Has(swigCPtr, StreamAccessCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(StreamAccessCapabilitySet flags) {
    IOLinkPINVOKE.StreamAccessCapabilitySet_Add(swigCPtr, StreamAccessCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(StreamAccessCapabilitySet flags) {
    IOLinkPINVOKE.StreamAccessCapabilitySet_Remove(swigCPtr, StreamAccessCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
