/*
 * Wraps a native random-access byte store: it reports its size, reads and writes at given
 * positions between the store and managed byte arrays, and resizes. Read and Write pin the managed
 * array so its address stays fixed while the native call runs. They pass the offset, the size and
 * that address through unchanged, and the returned uint comes straight from native code.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
public class RandomAccess : DataAccess {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  /// <summary>
  /// As in the other derived wrappers, the base DataAccess owns the upcast pointer, while swigCPtr
  /// follows cMemoryOwn.
  /// </summary>
  public RandomAccess(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.RandomAccess_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RandomAccess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          IOLinkPINVOKE.delete_RandomAccess(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual RandomAccessCapabilitySet GetCapabilities() {
    RandomAccessCapabilitySet ret = new RandomAccessCapabilitySet(IOLinkPINVOKE.RandomAccess_GetCapabilities(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Support(RandomAccessCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.RandomAccess_Support(swigCPtr, RandomAccessCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetSize() {
    uint ret = IOLinkPINVOKE.RandomAccess_GetSize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.RandomAccess_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint Read(uint offset, uint size, byte[] dst) {
    unsafe {
      // Pinning ends when the fixed block exits. Only the address crosses to native code, so dst
      // must hold at least size bytes; a null or empty array pins as a null pointer.
      fixed (byte* dstPtr = dst) {
    {
      uint ret = IOLinkPINVOKE.RandomAccess_Read(swigCPtr, offset, size, (IntPtr)dstPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
      }
    }
  }

  public virtual uint Write(uint offset, uint size, byte[] src) {
    unsafe {
      // Same pinning as Read: src must hold at least size bytes, and a null or empty array becomes
      // a null pointer.
      fixed (byte* srcPtr = src) {
    {
      uint ret = IOLinkPINVOKE.RandomAccess_Write(swigCPtr, offset, size, (IntPtr)srcPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
      }
    }
  }

  public virtual void Resize(uint newSize) {
    IOLinkPINVOKE.RandomAccess_Resize(swigCPtr, newSize);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public RandomAccessCapabilitySet Capabilities { get {
      return GetCapabilities();
    } 
  }

  /// <summary>
  /// Each read makes a new native GetSize call.
  /// </summary>
  public uint Size { get {
      return GetSize();
    } 
  }

}

}
