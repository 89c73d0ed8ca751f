/*
 * Managed handle to a native set of RandomAccessCapability flags, whose bits Value returns as a
 * ulong. A set can be built empty, from raw bits, from enum flags or as a copy. The implicit
 * conversion lets a single enum flag be passed wherever a set is expected, such as
 * RandomAccess.Support or Has. Has, Add and Remove pass both handles to native code, and this
 * object keeps no managed copy of the bits.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
public class RandomAccessCapabilitySet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RandomAccessCapabilitySet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RandomAccessCapabilitySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership to the caller: it throws when the memory is not owned, clears the flag so
  /// Dispose only zeroes the handle, and returns the pointer. A null object yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(RandomAccessCapabilitySet obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  ~RandomAccessCapabilitySet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, the delete runs only while the flag is still set, and the handle is cleared
  /// afterwards, so repeated disposal does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_RandomAccessCapabilitySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion allocates a new native set with ownership, through the enum-flags constructor.
  /// </summary>
  public static implicit operator RandomAccessCapabilitySet(RandomAccessCapability flag) {
    return new RandomAccessCapabilitySet(flag);
  }

  public RandomAccessCapabilitySet() : this(IOLinkPINVOKE.new_RandomAccessCapabilitySet__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public RandomAccessCapabilitySet(ulong value) : this(IOLinkPINVOKE.new_RandomAccessCapabilitySet__SWIG_1(value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed to native code as its int value.
  /// </summary>
  public RandomAccessCapabilitySet(RandomAccessCapability flags) : this(IOLinkPINVOKE.new_RandomAccessCapabilitySet__SWIG_2((int)flags), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches native code as a zero handle.
  /// </summary>
  public RandomAccessCapabilitySet(RandomAccessCapabilitySet other) : this(IOLinkPINVOKE.new_RandomAccessCapabilitySet__SWIG_3(RandomAccessCapabilitySet.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Value() {
    ulong ret = IOLinkPINVOKE.RandomAccessCapabilitySet_Value(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Has(RandomAccessCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.RandomAccessCapabilitySet_Has(swigCPtr, RandomAccessCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(RandomAccessCapabilitySet flags) {
    IOLinkPINVOKE.RandomAccessCapabilitySet_Add(swigCPtr, RandomAccessCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(RandomAccessCapabilitySet flags) {
    IOLinkPINVOKE.RandomAccessCapabilitySet_Remove(swigCPtr, RandomAccessCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
