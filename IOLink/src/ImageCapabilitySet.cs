/*
 * Wraps a native flag set of image capabilities held as a 64-bit value. Sets are built empty, from
 * a raw ulong, from ImageCapability flags, or as a copy of another set; Has, Add and Remove then
 * test or change members natively. An implicit conversion from ImageCapability lets a single flag
 * be passed wherever a set is expected. Any native error left pending is rethrown after each call.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ImageCapabilitySet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ImageCapabilitySet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageCapabilitySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned; otherwise it clears the flag, disposes without freeing, and returns the
  /// old handle.
  /// </summary>
  public static HandleRef swigRelease(ImageCapabilitySet obj) {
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

  ~ImageCapabilitySet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and zero-handle check keep deletion to a single time across Dispose and the
  /// finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ImageCapabilitySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each implicit conversion allocates a new owned native set, for example Has(someFlag) creates
  /// one temporary set.
  /// </summary>
  public static implicit operator ImageCapabilitySet(ImageCapability flag) {
    return new ImageCapabilitySet(flag);
  }
  public ImageCapabilitySet() : this(IOLinkPINVOKE.new_ImageCapabilitySet__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageCapabilitySet(ulong value) : this(IOLinkPINVOKE.new_ImageCapabilitySet__SWIG_1(value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flags are sent as int, while Value reports the set as a ulong.
  /// </summary>
  public ImageCapabilitySet(ImageCapability flags) : this(IOLinkPINVOKE.new_ImageCapabilitySet__SWIG_2((int)flags), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a separate owned native set, so later changes to one set do not touch the other.
  /// </summary>
  public ImageCapabilitySet(ImageCapabilitySet other) : this(IOLinkPINVOKE.new_ImageCapabilitySet__SWIG_3(ImageCapabilitySet.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Value() {
    ulong ret = IOLinkPINVOKE.ImageCapabilitySet_Value(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The test is made natively against a set; a single flag reaches it through the implicit
  /// conversion.
  /// </summary>
  public bool Has(ImageCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.ImageCapabilitySet_Has(swigCPtr, ImageCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(ImageCapabilitySet flags) {
    IOLinkPINVOKE.ImageCapabilitySet_Add(swigCPtr, ImageCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal happens natively, changing this set in place.
  /// </summary>
  public void Remove(ImageCapabilitySet flags) {
    IOLinkPINVOKE.ImageCapabilitySet_Remove(swigCPtr, ImageCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
