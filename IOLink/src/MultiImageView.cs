/*
 * Wraps a native multi-frame view so managed code can count, read, add, replace and remove frames
 * and read or set its metadata. Each wrapper holds two handles: the base View gets an upcast
 * pointer that it always owns, while swigCPtr keeps the derived pointer whose ownership the caller
 * decides. Every call goes through IOLinkPINVOKE and then checks SWIGPendingException, so an error
 * raised in native code surfaces as a managed exception right after the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
public class MultiImageView : View {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  /// <summary>
  /// The base is given the upcast pointer with ownership true whatever cMemoryOwn says. Only the
  /// derived handle follows the caller's flag, which is kept separately in swigCMemOwnDerived.
  /// </summary>
  public MultiImageView(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.MultiImageView_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MultiImageView obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer and no managed
    // exception is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes explicit disposal and finalization. Clearing the flag and zeroing the
    // handle make any later call skip the delete, and the base then releases its own upcast
    // handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_MultiImageView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual MultiImageCapabilitySet GetCapabilities() {
    MultiImageCapabilitySet ret = new MultiImageCapabilitySet(IOLinkPINVOKE.MultiImageView_GetCapabilities(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Support(MultiImageCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.MultiImageView_Support(swigCPtr, MultiImageCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.MultiImageView_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetFrameCount() {
    uint ret = IOLinkPINVOKE.MultiImageView_GetFrameCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ImageView Frame(uint index) {
    IntPtr cPtr = IOLinkPINVOKE.MultiImageView_Frame(swigCPtr, index);
    // A null native result yields null; otherwise the new ImageView owns the returned frame
    // pointer.
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ReadonlyMetadataNode GetMetadata() {
    IntPtr cPtr = IOLinkPINVOKE.MultiImageView_GetMetadata(swigCPtr);
    // A null pointer returns null unless an exception is pending, in which case that exception is
    // thrown.
    if (cPtr == IntPtr.Zero)
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      else return null;
    // The native node is first wrapped as an owning MetadataNode and then exposed through a
    // ReadonlyMetadataNode.
    MetadataNode decRet = new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    ReadonlyMetadataNode ret = new ReadonlyMetadataNode(decRet);
    return ret;
  }

  public virtual void AddFrame(ImageView newFrame) {
    IOLinkPINVOKE.MultiImageView_AddFrame(swigCPtr, ImageView.getCPtr(newFrame));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetFrame(uint index, ImageView frame) {
    IOLinkPINVOKE.MultiImageView_SetFrame(swigCPtr, index, ImageView.getCPtr(frame));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveFrame(uint index) {
    IOLinkPINVOKE.MultiImageView_RemoveFrame(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetMetadata(MetadataNode metadata) {
    IOLinkPINVOKE.MultiImageView_SetMetadata(swigCPtr, MetadataNode.getCPtr(metadata));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read calls GetCapabilities, so every access builds a new owning wrapper.
  /// </summary>
  public MultiImageCapabilitySet Capabilities { get {
      return GetCapabilities();
    } 
  }

  public uint FrameCount { get {
      return GetFrameCount();
    } 
  }

  public ReadonlyMetadataNode Metadata { get {
      return GetMetadata();
    } set {
      SetMetadata((MetadataNode)value);
    } 
  }

}

}
