/*
 * Wraps a native ordered collection of ImageDimension values that describes an image's axes.
 * Dimensions can be added or removed one at a time, by position or as a whole other ImageType, and
 * can be looked up by position or by value. The whole type can also be read as one ulong through
 * Value or built from one through the ulong constructor. Every member forwards to an IOLinkPINVOKE
 * call on swigCPtr and then rethrows any pending native exception. Equality is decided by native
 * InternalEqual, and owned native objects are deleted by Dispose or the finalizer.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ImageType : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false the wrapper only borrows the pointer, and disposal merely zeroes the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public ImageType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer while keeping the native object alive: the flag is cleared first, so
  /// Dispose skips delete_ImageType. Null yields a zero handle, and a non-owning wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(ImageType obj) {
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

  ~ImageType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero-handle test makes later Dispose calls, or a finalizer after Dispose, do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ImageType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty native type through the parameterless constructor, then calls Add once
  /// per value in order. An empty array gives the same result as new ImageType(). A single argument
  /// binds to ImageType(ImageDimension), since a normal-form overload is preferred over params
  /// expansion.
  /// </summary>
  public ImageType(params ImageDimension[] values) : this() {
      foreach (var v in values)
      {
        Add(v);
      }
  }

  public override bool Equals(Object obj) {
    if (obj == null) return false;
    var item = obj as ImageType;
    if ((object) item == null) return false;
    return InternalEqual(this, item);
  }

  private bool Equals(ImageType other) {
    if ((object) other == null) return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// A null left operand is handled here; otherwise the private Equals(ImageType) overload runs and
  /// returns false for a null right operand.
  /// </summary>
  public static bool operator ==(ImageType v1, ImageType v2) {
    if ((object) v1 == null) return (object) v2 == null;
    return v1.Equals(v2);
  }

  public static bool operator !=(ImageType v1, ImageType v2) {
    if ((object) v1 == null) return (object) v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// A call with no arguments binds here rather than to the params constructor.
  /// </summary>
  public ImageType() : this(IOLinkPINVOKE.new_ImageType__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageType(ImageDimension dimension) : this(IOLinkPINVOKE.new_ImageType__SWIG_1((int)dimension), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the type from the same kind of ulong that Value returns.
  /// </summary>
  public ImageType(ulong val) : this(IOLinkPINVOKE.new_ImageType__SWIG_2(val), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Has(ImageDimension dimension) {
    bool ret = IOLinkPINVOKE.ImageType_Has(swigCPtr, (int)dimension);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload of Add and Remove forwards its argument unchanged; the enum overloads pass the
  /// dimension as its int value.
  /// </summary>
  public void Add(ImageDimension dimension) {
    IOLinkPINVOKE.ImageType_Add__SWIG_0(swigCPtr, (int)dimension);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint DimensionCount() {
    uint ret = IOLinkPINVOKE.ImageType_DimensionCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(ImageType other) {
    IOLinkPINVOKE.ImageType_Add__SWIG_1(swigCPtr, ImageType.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(ImageDimension dimension) {
    IOLinkPINVOKE.ImageType_Remove__SWIG_0(swigCPtr, (int)dimension);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by position, unlike Remove(ImageDimension), which removes by value.
  /// </summary>
  public void Remove(uint index) {
    IOLinkPINVOKE.ImageType_Remove__SWIG_1(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(ImageType other) {
    IOLinkPINVOKE.ImageType_Remove__SWIG_2(swigCPtr, ImageType.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageDimension Dimension(uint index) {
    // The native int is cast to ImageDimension without checking that it names a member.
    ImageDimension ret = (ImageDimension)IOLinkPINVOKE.ImageType_Dimension(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a position, the counterpart of Dimension(index).
  /// </summary>
  public uint IndexDimension(ImageDimension dimension) {
    uint ret = IOLinkPINVOKE.ImageType_IndexDimension(swigCPtr, (int)dimension);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.ImageType_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong Value() {
    ulong ret = IOLinkPINVOKE.ImageType_Value(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so null arguments are allowed and reach native code as null pointers.
  /// </summary>
  public static bool InternalEqual(ImageType it1, ImageType it2) {
    bool ret = IOLinkPINVOKE.ImageType_InternalEqual(ImageType.getCPtr(it1), ImageType.getCPtr(it2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor that owns a new native object made from other.
  /// </summary>
  public ImageType(ImageType other) : this(IOLinkPINVOKE.new_ImageType__SWIG_3(ImageType.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
