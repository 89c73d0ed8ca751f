/*
 * Wraps a native metadata node that carries a string key, a VariantDataValue and child count and
 * lookup operations. It exposes the node as an IEnumerable<MetadataNode>, driving a
 * MetadataNodeIterator from Begin until it equals End and yielding a new owning wrapper for each
 * step. Clone, DeepClone, GetValue and Child return null when the native pointer is zero. Every
 * native call is followed by the SWIGPendingException check that rethrows native errors.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace IOLink {

public class MetadataNode : IEnumerable<MetadataNode>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the native node. There is no swigRelease here, so it only changes inside
  /// Dispose.
  /// </summary>
  private bool swigCMemOwnBase;

  public MetadataNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MetadataNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          IOLinkPINVOKE.delete_MetadataNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Begin is compared with End through the iterator's native equality, and nothing is yielded if
  /// they match. Otherwise the do-while yields the current node before calling Next, so if Next
  /// returns true once and then false, two nodes are yielded.
  /// </summary>
  public IEnumerator<MetadataNode> GetEnumerator() {
    MetadataNodeIterator it = Begin();
    if (it == End())
      yield break;
    do {
      yield return it.Value();
    } while (it.Next());
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  /// <summary>
  /// Key, Value and ChildCount call the native getters on every access, and Value builds a new
  /// owning VariantDataValue wrapper each time.
  /// </summary>
  public string Key {
    get {
      return GetKey();
    }
  } 

  public VariantDataValue Value {
    get {
      return GetValue();
    }
  } 

  public uint ChildCount {
    get {
      return GetChildCount();
    }
  } 

  /// <summary>
  /// Takes ownership of a newly allocated native node built from the key and the value's handle.
  /// </summary>
  public MetadataNode(string key, VariantDataValue value) : this(IOLinkPINVOKE.new_MetadataNode__SWIG_0(key, VariantDataValue.getCPtr(value)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; a null other is passed on as a zero handle.
  /// </summary>
  public MetadataNode(MetadataNode other) : this(IOLinkPINVOKE.new_MetadataNode__SWIG_1(MetadataNode.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataNode Clone() {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNode_Clone(swigCPtr);
    // A zero pointer from native code becomes null rather than a wrapper around nothing.
    MetadataNode ret = (cPtr == IntPtr.Zero) ? null : new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetKey() {
    string ret = IOLinkPINVOKE.MetadataNode_GetKey(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VariantDataValue GetValue() {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNode_GetValue(swigCPtr);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetChildCount() {
    uint ret = IOLinkPINVOKE.MetadataNode_GetChildCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasChild(string key) {
    bool ret = IOLinkPINVOKE.MetadataNode_HasChild(swigCPtr, key);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ReadonlyMetadataNode Child(string key) {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNode_Child__SWIG_0(swigCPtr, key);
    // When nothing is found, the pending check runs first, so a native error throws rather than
    // being reported as null.
    if (cPtr == IntPtr.Zero) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return null;
    }
    MetadataNode __ref = new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    // The owning MetadataNode is wrapped in a ReadonlyMetadataNode before it is returned.
    return new ReadonlyMetadataNode(__ref);
  }

  public void AddChild(MetadataNode child) {
    IOLinkPINVOKE.MetadataNode_AddChild(swigCPtr, MetadataNode.getCPtr(child));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveChild(string key) {
    IOLinkPINVOKE.MetadataNode_RemoveChild(swigCPtr, key);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Begin and End each return a new owning iterator, and only GetEnumerator uses them.
  /// </summary>
  private MetadataNodeIterator Begin() {
    MetadataNodeIterator ret = new MetadataNodeIterator(IOLinkPINVOKE.MetadataNode_Begin__SWIG_0(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private MetadataNodeIterator End() {
    MetadataNodeIterator ret = new MetadataNodeIterator(IOLinkPINVOKE.MetadataNode_End__SWIG_0(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.MetadataNode_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// options is an opaque wrapper that is passed through by handle.
  /// </summary>
  public string PrettyPrint(SWIGTYPE_p_PrettyPrintOptions options) {
    string ret = IOLinkPINVOKE.MetadataNode_PrettyPrint(swigCPtr, SWIGTYPE_p_PrettyPrintOptions.getCPtr(options));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MetadataNode DeepClone() {
    IntPtr cPtr = IOLinkPINVOKE.MetadataNode_DeepClone(swigCPtr);
    MetadataNode ret = (cPtr == IntPtr.Zero) ? null : new MetadataNode(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
