/*
 * Wraps a native image view and forwards type, property, metadata and element access to native
 * calls. The base View gets an upcast handle that it always owns, while swigCPtr and
 * swigCMemOwnDerived track this class's own handle; Dispose deletes that handle first and then
 * calls the base Dispose. After each native call the pending-exception slot is checked, so a
 * native error is thrown once the call returns. Element and region access pin a managed byte array
 * and pass only its address.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An image: a shape, a data type, properties and metadata. Like the other views it holds its own
/// handle beside the upcast handle owned by the base View.
/// </summary>
public class ImageView : View {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base handle's ownership is fixed to true; cMemoryOwn only decides whether this class
  /// deletes the raw cPtr when it is disposed.
  /// </summary>
  public ImageView(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.ImageView_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the native object to a new owner. The flag is cleared before Dispose, so Dispose drops
  /// the handle without deleting the object, and the returned HandleRef still carries the pointer.
  /// A view that does not own its memory throws instead.
  /// </summary>
  public static HandleRef swigRelease(ImageView obj) {
    if (obj != null) {
      if (!obj.swigCMemOwnDerived)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwnDerived = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zero, later calls skip the delete, so disposing twice deletes once. The
      // flag is cleared before the delete for the same reason.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_ImageView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This line is reached even when this handle was already zero, so the base handle gets its
      // Dispose on every call.
      base.Dispose(disposing);
    }
  }

  public DataType Type { get { return GetType(); } }

  public ReadonlyImageProperties Properties {
    get { return GetProperties(); }
    set { SetProperties((ImageProperties)value); }
  }

  public ReadonlyMetadataNode Metadata {
    get { return GetMetadata(); }
    set { SetMetadata((MetadataNode)value); }
  }

  /// <summary>
  /// new hides object.GetType. Through an ImageView variable this returns the image's DataType, but
  /// a call through an object reference still returns the runtime type.
  /// </summary>
  public new DataType GetType() {
    DataType ret = new DataType(IOLinkPINVOKE.ImageView_GetType(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ImageProperties GetProperties() {
    IntPtr cPtr = IOLinkPINVOKE.ImageView_GetProperties(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper owns what the native call returned, so
    // disposing it deletes that object.
    ImageProperties ret = (cPtr == IntPtr.Zero) ? null : new ImageProperties(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProperties(ImageProperties properties) {
    IOLinkPINVOKE.ImageView_SetProperties(swigCPtr, ImageProperties.getCPtr(properties));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataNode GetMetadata() {
    IntPtr cPtr = IOLinkPINVOKE.ImageView_GetMetadata(swigCPtr);
    MetadataNode ret = (cPtr == IntPtr.Zero) ? null : new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMetadata(MetadataNode metadata) {
    IOLinkPINVOKE.ImageView_SetMetadata(swigCPtr, MetadataNode.getCPtr(metadata));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the address of dst crosses, not its length: it must hold one element of the image type.
  /// </summary>
  public void Read(VectorXu64 index, byte[] dst) {
    unsafe {
      fixed (byte * pinned_dst = dst) {
        // dst is pinned only while the call runs, and a null or empty array is passed as a null
        // pointer.
        IOLinkPINVOKE.ImageView_Read(swigCPtr, VectorXu64.getCPtr(index), (IntPtr)pinned_dst);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  public void Write(VectorXu64 index, byte[] src) {
    unsafe {
      fixed (byte * pinned_src = src) {
        IOLinkPINVOKE.ImageView_Write(swigCPtr, VectorXu64.getCPtr(index), (IntPtr)pinned_src);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  /// <summary>
  /// dst must hold the bytes of every element of the region.
  /// </summary>
  public void ReadRegion(RegionXu64 region, byte[] dst) {
    unsafe {
      fixed (byte * pinned_dst = dst) {
        // The byte count follows from the region and the element type. For example, a 4 by 3
        // region of a UINT16 image needs 4 x 3 x 2 = 24 bytes.
        IOLinkPINVOKE.ImageView_ReadRegion(swigCPtr, RegionXu64.getCPtr(region), (IntPtr)pinned_dst);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  public void WriteRegion(RegionXu64 region, byte[] src) {
    unsafe {
      fixed (byte * pinned_src = src) {
        IOLinkPINVOKE.ImageView_WriteRegion(swigCPtr, RegionXu64.getCPtr(region), (IntPtr)pinned_src);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

}

}
