/*
 * Wraps a native iterator over metadata nodes. MetadataNode.GetEnumerator uses it by comparing a
 * Begin iterator with an End iterator and then alternating Value and Next. Equality between
 * iterators is decided by a native comparison reached through the == and != operators. Value,
 * __ref__ and __deref__ each return a new owning MetadataNode wrapper, or null when the native
 * pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class MetadataNodeIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MetadataNodeIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MetadataNodeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership before Dispose, so only this wrapper's handle is cleared. It throws when
  /// the memory was not owned and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(MetadataNodeIterator obj) {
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

  ~MetadataNodeIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops a Dispose racing the finalizer from deleting the native iterator twice;
    // zeroing the handle makes later calls no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_MetadataNodeIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Private, so only the operators below reach this native comparison.
  /// </summary>
  private bool Equals(MetadataNodeIterator other) {
    if (other == null) return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Object casts keep the null checks from re-entering this operator. A non-null v1 against a null
  /// v2 counts as unequal because Equals returns false.
  /// </summary>
  public static bool operator !=(MetadataNodeIterator v1, MetadataNodeIterator v2) {
    if ((object)v1==null)
      return ((object)v2!=null);
    return !v1.Equals(v2);
  }

  public static bool operator ==(MetadataNodeIterator v1, MetadataNodeIterator v2) {
    if ((object)v1==null)
      return ((object)v2==null);
    return v1.Equals(v2);
  }

  /// <summary>
  /// Advances the native iterator; GetEnumerator keeps yielding for as long as this returns true.
  /// </summary>
  public bool Next() {
    bool ret = IOLinkPINVOKE.MetadataNodeIterator_Next(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MetadataNode Value() {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNodeIterator_Value(swigCPtr);
    MetadataNode ret = (cPtr == IntPtr.Zero) ? null : new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MetadataNode __ref__() {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNodeIterator___ref__(swigCPtr);
    MetadataNode ret = (cPtr == IntPtr.Zero) ? null : new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MetadataNode __deref__() {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNodeIterator___deref__(swigCPtr);
    MetadataNode ret = (cPtr == IntPtr.Zero) ? null : new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(MetadataNodeIterator v1, MetadataNodeIterator v2) {
    bool ret = IOLinkPINVOKE.MetadataNodeIterator_InternalEqual(MetadataNodeIterator.getCPtr(v1), MetadataNodeIterator.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
