/*
 * Wraps a native vector of int elements behind a managed class and forwards each operation through
 * IOLinkPINVOKE, with the same lifetime and error rules as the short-element wrapper. Each native
 * call is followed by a check for an exception the native side left pending, which is then
 * rethrown on the managed side. Operators and the indexer delegate to helpers, and every helper
 * that produces a vector wraps the new native pointer with ownership. Whether Dispose or the
 * finalizer deletes the native object depends on the ownership flag, which swigRelease clears when
 * it passes the handle on.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector4i32 : IDisposable {
  /// <summary>
  /// Held as a HandleRef so this wrapper cannot be collected during a native call that uses it;
  /// zero means disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper is responsible for deleting the native object; cleared before deletion
  /// or transfer so it never happens twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing pointer as is; ownership passed as true makes this wrapper the one that
  /// deletes it.
  /// </summary>
  public Vector4i32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so passing a null vector reaches native code as IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(Vector4i32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller: the handle is saved, the flag cleared so Dispose just zeroes
  /// the field, and the saved handle returned. It throws if this wrapper does not own the object,
  /// and for null it returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector4i32 obj) {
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

  /// <summary>
  /// Frees an owned native object for wrappers that were never disposed explicitly.
  /// </summary>
  ~Vector4i32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization avoids a second, empty pass through Dispose(false).
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The instance lock serializes check, delete and clear, so parallel Dispose calls cannot
    // delete twice.
    lock(this) {
      // A zero handle means disposal already ran, so further calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector4i32(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so later calls pass
        // a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


  /// <summary>
  /// Runs the default constructor first so the native object exists before Size() is asked and the
  /// values are copied.
  /// </summary>
  public Vector4i32(params int[] values) : this() {
    // For example, if Size() reports 4, passing five ints throws ArgumentException naming values,
    // and the native object already made is left to the finalizer.
    if (values.Length != Size()) throw new ArgumentException("Invalid values count for Vector4i32", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Compares through the native InternalEqual rather than by reference; a null or non-vector
  /// argument is unequal with no native call.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    Vector4i32 vector = obj as Vector4i32;
    // The object cast bypasses the overloaded == operator, which would otherwise call back into
    // Equals.
    if ((object)vector == null)
      return false;
    return InternalEqual(this, vector);
  }
    
  /// <summary>
  /// Chosen by overload resolution when the argument's static type is Vector4i32, as in the == and
  /// != operators below.
  /// </summary>
  private bool Equals(Vector4i32 other) {
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// The object casts stop recursion into this operator; both null compares equal, and a left
  /// operand that is not null is unequal to a null right one.
  /// </summary>
  public static bool operator == (Vector4i32 v1, Vector4i32 v2) {
    if ((object)v1 == null) return (object)v2 == null;
    return v1.Equals(v2);
  }

  public static bool operator != (Vector4i32 v1, Vector4i32 v2) {
    if ((object)v1 == null) return (object)v2 != null;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// No null checks are made; null operands are forwarded as zero handles, and the result is a
  /// newly owned wrapper.
  /// </summary>
  public static Vector4i32 operator + (Vector4i32 v1, Vector4i32 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector4i32 operator - (Vector4i32 v1, Vector4i32 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector4i32 operator * (Vector4i32 v, int value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Swaps the arguments into the vector-first helper, so the scalar may appear on either side with
  /// the same result.
  /// </summary>
  public static Vector4i32 operator * (int value, Vector4i32 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector4i32 operator / (Vector4i32 v, int value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Element-wise forms call the second native overloads; the scalar forms call the first.
  /// </summary>
  public static Vector4i32 operator * (Vector4i32 v1, Vector4i32 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector4i32 operator / (Vector4i32 v1, Vector4i32 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// The native predicates decide the ordering; operands are passed without any managed null
  /// handling.
  /// </summary>
  public static bool operator < (Vector4i32 v1, Vector4i32 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator <= (Vector4i32 v1, Vector4i32 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator > (Vector4i32 v1, Vector4i32 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >= (Vector4i32 v1, Vector4i32 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// The unsigned index rules out negative values; bounds past the end are left to the native
  /// accessors.
  /// </summary>
  public int this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  public static Vector4i32 CreateUniform(int value) {
    // The new native pointer is wrapped with ownership, so disposing the result frees it.
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Vector4i32_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native object; the params constructor chains through here.
  /// </summary>
  public Vector4i32() : this(IOLinkPINVOKE.new_Vector4i32__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source is forwarded as a zero handle via getCPtr.
  /// </summary>
  public Vector4i32(VectorXi32 other) : this(IOLinkPINVOKE.new_Vector4i32__SWIG_1(VectorXi32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The padding value is passed to the native constructor along with the source handle.
  /// </summary>
  public Vector4i32(VectorXi32 other, int padding) : this(IOLinkPINVOKE.new_Vector4i32__SWIG_2(VectorXi32.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns the pointer the native copy constructor returns; other's ownership is
  /// unchanged.
  /// </summary>
  public Vector4i32(Vector4i32 other) : this(IOLinkPINVOKE.new_Vector4i32__SWIG_3(Vector4i32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by the params constructor to check the number of values it is given.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector4i32_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int At(uint index) {
    int ret = IOLinkPINVOKE.Vector4i32_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, int value) {
    IOLinkPINVOKE.Vector4i32_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns double for both length methods although the elements are int.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector4i32_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector4i32_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this wrapper's native object and returns nothing, so no new wrapper is created.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector4i32_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides object.ToString, so this formatter is used whatever the static type is.
  /// </summary>
  public override string ToString() {
    // The text comes entirely from the native side; a pending native exception is thrown instead
    // of returning it.
    string ret = IOLinkPINVOKE.Vector4i32_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is typed as int, the element type, rather than as a wider type.
  /// </summary>
  public int Dot(Vector4i32 v) {
    int ret = IOLinkPINVOKE.Vector4i32_Dot(swigCPtr, Vector4i32.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4i32 Cross(Vector4i32 v) {
    // Wrapped as a new owning wrapper, independent of this one and of v.
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Vector4i32_Cross(swigCPtr, Vector4i32.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector4i32 v1, Vector4i32 v2) {
    bool ret = IOLinkPINVOKE.Vector4i32_InternalEqual(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i32 InternalPlus(Vector4i32 v1, Vector4i32 v2) {
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Vector4i32_InternalPlus(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i32 InternalMinus(Vector4i32 v1, Vector4i32 v2) {
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Vector4i32_InternalMinus(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i32 InternalMultiplies(Vector4i32 v, int value) {
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Vector4i32_InternalMultiplies__SWIG_0(Vector4i32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The divide and comparison helpers are public, so they are callable directly, while plus, minus
  /// and multiply are private.
  /// </summary>
  public static Vector4i32 InternalDivides(Vector4i32 v, int value) {
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Vector4i32_InternalDivides__SWIG_0(Vector4i32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4i32 InternalMultiplies(Vector4i32 v1, Vector4i32 v2) {
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Vector4i32_InternalMultiplies__SWIG_1(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector4i32 InternalDivides(Vector4i32 v1, Vector4i32 v2) {
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Vector4i32_InternalDivides__SWIG_1(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector4i32 v1, Vector4i32 v2) {
    bool ret = IOLinkPINVOKE.Vector4i32_InternalLess(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector4i32 v1, Vector4i32 v2) {
    bool ret = IOLinkPINVOKE.Vector4i32_InternalLessEqual(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector4i32 v1, Vector4i32 v2) {
    bool ret = IOLinkPINVOKE.Vector4i32_InternalGreater(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector4i32 v1, Vector4i32 v2) {
    bool ret = IOLinkPINVOKE.Vector4i32_InternalGreaterEqual(Vector4i32.getCPtr(v1), Vector4i32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pinning keeps the array fixed in memory while native code reads count ints through vPtr, and
  /// the pointer is valid only inside this block.
  /// </summary>
  unsafe private void InternalCopy(int[] values, uint count) {
    fixed ( int *vPtr = values ) {
      IOLinkPINVOKE.Vector4i32_InternalCopy(swigCPtr, (IntPtr)vPtr, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
