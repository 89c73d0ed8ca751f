/*
 * Wraps a native tiling-info extension so managed code can ask how data is split into tiles and
 * copy one tile's bytes in or out. Each query passes the stored native pointer to an IOLinkPINVOKE
 * entry point, then rethrows any exception the native side left pending before returning. A
 * wrapper is normally obtained through Cast from a generic Extension. Disposal frees the native
 * object only when this wrapper owns it, then lets the base class release its own upcast pointer.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class TilingInfoExtension : Extension {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the derived pointer is tracked separately from the base, whose constructor is
  /// always told it owns the upcast pointer.
  /// </summary>
  private bool swigCMemOwnDerived;

  public TilingInfoExtension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.TilingInfoExtension_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TilingInfoExtension obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing the flag before the native delete and zeroing the handle make a repeat call skip
    // this level's cleanup; base.Dispose still runs on every call.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_TilingInfoExtension(swigCPtr);
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
    base.Dispose(disposing);
    }
  }

  public static TilingInfoExtension Cast(Extension extension) {
    global::System.IntPtr cPtr = IOLinkPINVOKE.TilingInfoExtension_Cast(Extension.getCPtr(extension));
    // A zero pointer from the native cast yields null; otherwise the new wrapper owns the pointer
    // it received.
    TilingInfoExtension ret = (cPtr == global::System.IntPtr.Zero) ? null : new TilingInfoExtension(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual VectorXu64 MaxTileSize() {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.TilingInfoExtension_MaxTileSize(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint TileCount() {
    uint ret = IOLinkPINVOKE.TilingInfoExtension_TileCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RegionXu64 TileRegion(uint tileIndex) {
    RegionXu64 ret = new RegionXu64(IOLinkPINVOKE.TilingInfoExtension_TileRegion(swigCPtr, tileIndex), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ArrayXu64 TilingGrid() {
    ArrayXu64 ret = new ArrayXu64(IOLinkPINVOKE.TilingInfoExtension_TilingGrid(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReadTile(uint tileIndex, byte[] dst) {
    // fixed pins the array so the garbage collector cannot move it during the native call; only
    // its address is passed, never its length, and a null or empty array gives a null pointer.
    unsafe { fixed (byte *swig_ptrTo_dst = dst) { 
    IOLinkPINVOKE.TilingInfoExtension_ReadTile(swigCPtr, tileIndex, (IntPtr)swig_ptrTo_dst); 
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    } }
  }

  public void WriteTile(uint tileIndex, byte[] src) {
    unsafe { fixed (byte *swig_ptrTo_src = src) { 
    IOLinkPINVOKE.TilingInfoExtension_WriteTile(swigCPtr, tileIndex, (IntPtr)swig_ptrTo_src); 
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    } }
  }

  /// <summary>
  /// Hides the base class's EXTENSION_ID; both values are read from native code once, when the type
  /// is first initialized.
  /// </summary>
  public new static readonly uint EXTENSION_ID = IOLinkPINVOKE.TilingInfoExtension_EXTENSION_ID_get();
  public static readonly uint INVALID_TILE_INDEX = IOLinkPINVOKE.TilingInfoExtension_INVALID_TILE_INDEX_get();
}

}
