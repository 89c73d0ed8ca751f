/*
 * Wraps a native set of image-source capability flags whose contents can be read as one ulong.
 * Sets are built empty, from a raw ulong, from ParallelAccessCapability flags, or as a copy. Has,
 * Add and Remove each take another set. The implicit conversion from ParallelAccessCapability lets
 * a single enum value be passed wherever a set is expected. Each call checks SWIGPendingException
 * after the native call, and owned native objects are deleted by Dispose or the finalizer.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ImageSourceCapabilitySet : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose deletes the native set. swigRelease clears it to hand the pointer off.
  /// </summary>
  protected bool swigCMemOwn;

  public ImageSourceCapabilitySet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageSourceCapabilitySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native set survives while the wrapper's handle is
  /// zeroed. Non-owning wrappers throw, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ImageSourceCapabilitySet obj) {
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

  ~ImageSourceCapabilitySet() {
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
          IOLinkPINVOKE.delete_ImageSourceCapabilitySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion builds a new owned native set. In set.Has(flag), that temporary is never
  /// disposed by the caller, so it is freed only when finalized.
  /// </summary>
  public static implicit operator ImageSourceCapabilitySet(ParallelAccessCapability flag) { 
    return new ImageSourceCapabilitySet(flag);
  }

  public ImageSourceCapabilitySet() : this(IOLinkPINVOKE.new_ImageSourceCapabilitySet__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the set from a raw ulong; Value returns the same kind of ulong.
  /// </summary>
  public ImageSourceCapabilitySet(ulong value) : this(IOLinkPINVOKE.new_ImageSourceCapabilitySet__SWIG_1(value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum goes to native code as its int value, so combined flags pass through as one int.
  /// </summary>
  public ImageSourceCapabilitySet(ParallelAccessCapability flags) : this(IOLinkPINVOKE.new_ImageSourceCapabilitySet__SWIG_2((int)flags), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageSourceCapabilitySet(ImageSourceCapabilitySet other) : this(IOLinkPINVOKE.new_ImageSourceCapabilitySet__SWIG_3(ImageSourceCapabilitySet.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Value() {
    ulong ret = IOLinkPINVOKE.ImageSourceCapabilitySet_Value(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every test happens natively against the set given as argument; a null argument reaches native
  /// code as a null pointer.
  /// </summary>
  public bool Has(ImageSourceCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.ImageSourceCapabilitySet_Has(swigCPtr, ImageSourceCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(ImageSourceCapabilitySet flags) {
    IOLinkPINVOKE.ImageSourceCapabilitySet_Add(swigCPtr, ImageSourceCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(ImageSourceCapabilitySet flags) {
    IOLinkPINVOKE.ImageSourceCapabilitySet_Remove(swigCPtr, ImageSourceCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
