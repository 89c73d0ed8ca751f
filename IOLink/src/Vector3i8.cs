/*
 * Wraps a native three-component vector of signed 8-bit integers, with sbyte used for elements,
 * scalars and the dot product, and forwards each operation through the handle in swigCPtr to an
 * IOLinkPINVOKE function. Most native calls are followed by a pending-exception check that
 * rethrows a native error as a managed exception. Operators route through the Internal* helpers,
 * and vector-valued results come back as newly owning wrappers. swigCMemOwn decides whether
 * Dispose or the finalizer deletes the native object, and swigRelease hands that duty to another
 * owner.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class Vector3i8 : IDisposable {
  /// <summary>
  /// Holding this wrapper in the HandleRef keeps it alive during each native call so the finalizer
  /// cannot free the object underneath it; after Dispose it is a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper must delete the native object; cleared before deletion or release so
  /// the delete call runs once at most.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer as given; false leaves deletion to someone else, and every other constructor
  /// passes true.
  /// </summary>
  public Vector3i8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns null into a zero handle so null operands reach native calls without a managed
  /// dereference.
  /// </summary>
  public static HandleRef getCPtr(Vector3i8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose, so Dispose zeroes the field without deleting, and the
  /// returned HandleRef carries the original pointer to its new owner. Throws when this wrapper
  /// does not own the memory; null returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector3i8 obj) {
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

  ~Vector3i8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked against a racing finalizer; the zero-handle test turns a second call into a no-op, and
  /// the field is zeroed whether or not deletion happened.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector3i8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to this() so a native vector exists before Size() is read: with Size() of 3, new
  /// Vector3i8(1, 2, 3) copies three values and four values throw ArgumentException.
  /// </summary>
  public Vector3i8(params sbyte[] values) : this() {
    if (values.Length != Size())
      throw new ArgumentException("Invalid values count for Vector3i8", "values");

    // The byte cast cannot lose the count here because it already equals Size().
    InternalCopy(values, (byte)values.Length);
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var v = obj as Vector3i8;
    if (v == null)
      return false;
    return InternalEqual(this, v);
  }

  /// <summary>
  /// Picked by operator== within the class over Equals(object) because its parameter type is more
  /// specific.
  /// </summary>
  private bool Equals(Vector3i8 other) {
    if (other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two nulls compare equal and one null compares unequal without a native call; otherwise the
  /// native equality decides.
  /// </summary>
  public static bool operator==(Vector3i8 v1, Vector3i8 v2) {
    if (ReferenceEquals(v1, null))
      return ReferenceEquals(v2, null);
    return v1.Equals(v2);
  }

  public static bool operator!=(Vector3i8 v1, Vector3i8 v2) {
    if (ReferenceEquals(v1, null))
      return !ReferenceEquals(v2, null);
    return !v1.Equals(v2);
  }

  public static Vector3i8 operator+(Vector3i8 v1, Vector3i8 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector3i8 operator-(Vector3i8 v1, Vector3i8 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector3i8 operator*(Vector3i8 v, sbyte value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Swaps the operands onto the vector-first helper, so both scalar orders make the same native
  /// call.
  /// </summary>
  public static Vector3i8 operator*(sbyte value, Vector3i8 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector3i8 operator/(Vector3i8 v, sbyte value) {
    return InternalDivides(v, value);
  }

  public static Vector3i8 operator*(Vector3i8 v1, Vector3i8 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector3i8 operator/(Vector3i8 v1, Vector3i8 v2) {
    return InternalDivides(v1, v2);
  }

  public static bool operator<(Vector3i8 v1, Vector3i8 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator<=(Vector3i8 v1, Vector3i8 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator>(Vector3i8 v1, Vector3i8 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator>=(Vector3i8 v1, Vector3i8 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// The uint index is not checked here; At and SetAt pass it on, and any reported native error is
  /// rethrown after the call.
  /// </summary>
  public sbyte this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  /// <summary>
  /// Returns an owning wrapper; a pending exception is thrown after that wrapper exists, leaving it
  /// to the finalizer.
  /// </summary>
  public static Vector3i8 CreateUniform(sbyte value) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Vector3i8_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check follows the chained constructor, which has already wrapped the
  /// returned pointer.
  /// </summary>
  public Vector3i8() : this(IOLinkPINVOKE.new_Vector3i8__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3i8(VectorXi8 other) : this(IOLinkPINVOKE.new_Vector3i8__SWIG_1(VectorXi8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The other vector's handle and the sbyte padding go to the native constructor together; null
  /// other passes a zero handle.
  /// </summary>
  public Vector3i8(VectorXi8 other, sbyte padding) : this(IOLinkPINVOKE.new_Vector3i8__SWIG_2(VectorXi8.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3i8(Vector3i8 other) : this(IOLinkPINVOKE.new_Vector3i8__SWIG_3(Vector3i8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector3i8_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public sbyte At(uint index) {
    sbyte ret = IOLinkPINVOKE.Vector3i8_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, sbyte value) {
    IOLinkPINVOKE.Vector3i8_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns double even though the elements are sbyte.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector3i8_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector3i8_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.Vector3i8_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector3i8_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is typed sbyte, the same as the elements.
  /// </summary>
  public sbyte Dot(Vector3i8 v) {
    sbyte ret = IOLinkPINVOKE.Vector3i8_Dot(swigCPtr, Vector3i8.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a new owning wrapper the caller should dispose.
  /// </summary>
  public Vector3i8 Cross(Vector3i8 v) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Vector3i8_Cross(swigCPtr, Vector3i8.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector3i8 v1, Vector3i8 v2) {
    bool ret = IOLinkPINVOKE.Vector3i8_InternalEqual(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3i8 InternalPlus(Vector3i8 v1, Vector3i8 v2) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Vector3i8_InternalPlus(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3i8 InternalMinus(Vector3i8 v1, Vector3i8 v2) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Vector3i8_InternalMinus(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3i8 InternalMultiplies(Vector3i8 v, sbyte value) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Vector3i8_InternalMultiplies__SWIG_0(Vector3i8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, so it can be called directly with the same effect as the / operator.
  /// </summary>
  public static Vector3i8 InternalDivides(Vector3i8 v, sbyte value) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Vector3i8_InternalDivides__SWIG_0(Vector3i8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3i8 InternalMultiplies(Vector3i8 v1, Vector3i8 v2) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Vector3i8_InternalMultiplies__SWIG_1(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3i8 InternalDivides(Vector3i8 v1, Vector3i8 v2) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Vector3i8_InternalDivides__SWIG_1(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns one bool for the pair of vectors; how they are ordered is decided by
  /// Vector3i8_InternalLess.
  /// </summary>
  public static bool InternalLess(Vector3i8 v1, Vector3i8 v2) {
    bool ret = IOLinkPINVOKE.Vector3i8_InternalLess(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector3i8 v1, Vector3i8 v2) {
    bool ret = IOLinkPINVOKE.Vector3i8_InternalLessEqual(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector3i8 v1, Vector3i8 v2) {
    bool ret = IOLinkPINVOKE.Vector3i8_InternalGreater(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector3i8 v1, Vector3i8 v2) {
    bool ret = IOLinkPINVOKE.Vector3i8_InternalGreaterEqual(Vector3i8.getCPtr(v1), Vector3i8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pins the sbyte array for the native copy of count elements so the collector cannot relocate it
  /// mid-read; the pin ends with the block.
  /// </summary>
  private unsafe void InternalCopy(sbyte[] values, uint count) {fixed (sbyte *swig_ptrTo_values = values) {IOLinkPINVOKE.Vector3i8_InternalCopy(swigCPtr, (IntPtr)swig_ptrTo_values, count);
  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
}
  }
}

}
