/*
 * Wraps a native set of MultiImageCapability flags, which can be built empty, from a raw ulong,
 * from a flag value or by copying another set. Has, Add and Remove take another set. The implicit
 * conversion lets a MultiImageCapability value be passed directly, but it allocates a temporary
 * native set for each call. Value reads the set back as a ulong.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class MultiImageCapabilitySet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MultiImageCapabilitySet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MultiImageCapabilitySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing ownership before Dispose leaves the native set alive for whoever takes the returned
  /// handle. A non-owning wrapper throws, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(MultiImageCapabilitySet obj) {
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

  ~MultiImageCapabilitySet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the flag reset ensure delete_MultiImageCapabilitySet runs at most once, whether
    // it is reached from Dispose or from the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_MultiImageCapabilitySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion builds a new owning set through the flag constructor, which is freed by
  /// Dispose or, if never disposed, by the finalizer.
  /// </summary>
  public static implicit operator MultiImageCapabilitySet(MultiImageCapability flag) {
    return new MultiImageCapabilitySet(flag);
  }

  public MultiImageCapabilitySet() : this(IOLinkPINVOKE.new_MultiImageCapabilitySet__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public MultiImageCapabilitySet(ulong value) : this(IOLinkPINVOKE.new_MultiImageCapabilitySet__SWIG_1(value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed to native code as an int.
  /// </summary>
  public MultiImageCapabilitySet(MultiImageCapability flags) : this(IOLinkPINVOKE.new_MultiImageCapabilitySet__SWIG_2((int)flags), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; a null other is forwarded as a zero handle.
  /// </summary>
  public MultiImageCapabilitySet(MultiImageCapabilitySet other) : this(IOLinkPINVOKE.new_MultiImageCapabilitySet__SWIG_3(MultiImageCapabilitySet.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Value() {
    ulong ret = IOLinkPINVOKE.MultiImageCapabilitySet_Value(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a set, so an enum argument first goes through the implicit conversion and its temporary
  /// allocation.
  /// </summary>
  public bool Has(MultiImageCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.MultiImageCapabilitySet_Has(swigCPtr, MultiImageCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(MultiImageCapabilitySet flags) {
    IOLinkPINVOKE.MultiImageCapabilitySet_Add(swigCPtr, MultiImageCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(MultiImageCapabilitySet flags) {
    IOLinkPINVOKE.MultiImageCapabilitySet_Remove(swigCPtr, MultiImageCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
