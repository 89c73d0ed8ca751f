/*
 * Wraps a native two-component unsigned 16-bit vector behind an IntPtr and forwards its vector
 * operations to IOLinkPINVOKE. Each wrapper holds a HandleRef and an ownership flag. Constructors
 * and arithmetic results take ownership, so Dispose or the finalizer deletes the native object,
 * while swigRelease hands ownership to the caller. Operators and the indexer are thin shims over
 * the Internal* helpers and At/SetAt, which pass handles from getCPtr to the native side. After
 * each native call the pending-exception slot is checked and rethrown, so a native failure
 * surfaces from the call that caused it.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector2u16 : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable during a
  /// P/Invoke call, so the finalizer cannot delete the native vector mid-call. It is reset to a
  /// zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose and swigRelease clear it first,
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only when this wrapper should delete
  /// it, false when the memory is owned elsewhere.
  /// </summary>
  public Vector2u16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle used for native calls; a null wrapper maps to a zero handle instead of
  /// throwing, so null arguments reach native code as null pointers.
  /// </summary>
  public static HandleRef getCPtr(Vector2u16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out and throws ApplicationException if this wrapper does not own its
  /// memory. It clears the flag so the following Dispose only zeroes the handle without deleting,
  /// then returns the original handle for the caller to own. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector2u16 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose, otherwise Dispose would delete the native vector whose handle is
      // being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers never disposed; deletes the native vector only if this wrapper still
  /// owns it.
  /// </summary>
  ~Vector2u16() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already released here, so finalization would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both passing the ownership check; repeated
    // calls find a zero handle and do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a re-entry cannot delete the same pointer twice.
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2u16(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so later native calls receive a null handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a default native vector first, then fills it from values. The element count must equal
  /// Size(): if Size() reports 2, new Vector2u16(3, 4) copies both values, while one or three
  /// values throw ArgumentException.
  /// </summary>
  public Vector2u16(params ushort[] values) : this() {
    if (values.Length != (long)Size())
      throw new ArgumentException("Invalid values count for Vector2u16", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Value equality through the native comparison; null or an object of another type is simply
  /// unequal, not an error.
  /// </summary>
  public override Boolean Equals(System.Object obj) {
      if (obj == null)
          return false;
      Vector2u16 vect = obj as Vector2u16;
      // Cast to Object so this is a reference test and does not recurse into operator==.
      if ((Object)vect == null)
          return false;
      return InternalEqual(this, vect);
  }

  /// <summary>
  /// Typed overload chosen by operator== and operator!=; it applies the same null rule as the
  /// object overload.
  /// </summary>
  private bool Equals(Vector2u16 other) {
      if ((Object)other == null)
          return false;
      return InternalEqual(this, other);
  }

  /*! Returns true if two vectors are equal. */
  public static bool operator==(Vector2u16 v1, Vector2u16 v2) {
      // Null on the left is handled here because Equals cannot be called on null: two nulls are
      // equal, and null against a vector is not.
      if ((Object)v1 == null)
          return (Object)v2 == null;
      return v1.Equals(v2);
  }

  /*! Returns true if two vectors are different. */
  public static bool operator!=(Vector2u16 v1, Vector2u16 v2) {
      // Mirror of operator==: two nulls are not different, and null against a vector is.
      if ((Object)v1 == null)
          return (Object)v2 != null;
      return !v1.Equals(v2);
  }

  /*! Vector plus vector operation. */
  public static Vector2u16 operator+(Vector2u16 v1, Vector2u16 v2) { return InternalPlus(v1, v2); }

  /*! Vector minus vector operation. */
  public static Vector2u16 operator-(Vector2u16 v1, Vector2u16 v2) { return InternalMinus(v1, v2); }

  /*! Vector multiplication operation. */
  public static Vector2u16 operator*(Vector2u16 v, ushort value) { return InternalMultiplies(v, value); }
  /// <summary>
  /// The scalar-first form is reordered so both forms reach the same native call; 3 * v and v * 3
  /// give the same vector.
  /// </summary>
  public static Vector2u16 operator*(ushort value, Vector2u16 v) { return InternalMultiplies(v, value); }

  /*! Vector division operation. */
  public static Vector2u16 operator/(Vector2u16 v, ushort value) { return InternalDivides(v, value); }

  /*! Vector multiplication operation. */
  public static Vector2u16 operator*(Vector2u16 v1, Vector2u16 v2) { return InternalMultiplies(v1, v2); }

  /*! Vector division operation. */
  public static Vector2u16 operator/(Vector2u16 v1, Vector2u16 v2) { return InternalDivides(v1, v2); }

  /*! Returns true if v1 vector is less than v2 vector. */
  public static bool operator<(Vector2u16 v1, Vector2u16 v2) { return InternalLess(v1, v2); }

  /*! Returns true if v1 vector is less than or equal v2 vector. */
  public static bool operator<=(Vector2u16 v1, Vector2u16 v2) { return InternalLessEqual(v1, v2); }

  /*! Returns true if v1 vector is greater than v2 vector. */
  public static bool operator>(Vector2u16 v1, Vector2u16 v2) { return InternalGreater(v1, v2); }

  /*! Returns true if v1 vector is greater than or equal v2 vector. */
  public static bool operator>=(Vector2u16 v1, Vector2u16 v2) { return InternalGreaterEqual(v1, v2); }

  /// <summary>
  /// Forwards to At and SetAt with no range check on the managed side.
  /// </summary>
  public ushort this[uint index] { get { return At(index); } set { SetAt(index, value); } }

  /// <summary>
  /// Returns a new owned vector built natively from one value; the caller should Dispose it.
  /// </summary>
  public static Vector2u16 CreateUniform(ushort value) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Vector2u16_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native vector owned by this wrapper; if the native constructor reports a failure,
  /// the pending check throws it here.
  /// </summary>
  public Vector2u16() : this(IOLinkPINVOKE.new_Vector2u16__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source is passed as a zero handle, leaving its handling to the native constructor.
  /// </summary>
  public Vector2u16(VectorXu16 other) : this(IOLinkPINVOKE.new_Vector2u16__SWIG_1(VectorXu16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes padding to the native constructor together with the source handle.
  /// </summary>
  public Vector2u16(VectorXu16 other, ushort padding) : this(IOLinkPINVOKE.new_Vector2u16__SWIG_2(VectorXu16.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native vector from other that this wrapper owns, whether or not other owns its
  /// own memory.
  /// </summary>
  public Vector2u16(Vector2u16 other) : this(IOLinkPINVOKE.new_Vector2u16__SWIG_3(Vector2u16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The params constructor validates its argument count against this value.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2u16_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort At(uint index) {
    ushort ret = IOLinkPINVOKE.Vector2u16_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, ushort value) {
    IOLinkPINVOKE.Vector2u16_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2u16_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2u16_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Modifies this vector in place instead of returning a new one.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2u16_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2u16_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort Dot(Vector2u16 v) {
    ushort ret = IOLinkPINVOKE.Vector2u16_Dot(swigCPtr, Vector2u16.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned vector; neither operand is changed.
  /// </summary>
  public Vector2u16 Cross(Vector2u16 v) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Vector2u16_Cross(swigCPtr, Vector2u16.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shared by both Equals overloads; null wrappers arrive natively as zero handles.
  /// </summary>
  private static bool InternalEqual(Vector2u16 v1, Vector2u16 v2) {
    bool ret = IOLinkPINVOKE.Vector2u16_InternalEqual(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each arithmetic helper wraps its native result with ownership true, so each operator call
  /// allocates a native vector that the caller should dispose.
  /// </summary>
  private static Vector2u16 InternalPlus(Vector2u16 v1, Vector2u16 v2) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Vector2u16_InternalPlus(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u16 InternalMinus(Vector2u16 v1, Vector2u16 v2) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Vector2u16_InternalMinus(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u16 InternalMultiplies(Vector2u16 v, ushort value) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Vector2u16_InternalMultiplies__SWIG_0(Vector2u16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, unlike the multiply helpers, so division can also be called directly.
  /// </summary>
  public static Vector2u16 InternalDivides(Vector2u16 v, ushort value) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Vector2u16_InternalDivides__SWIG_0(Vector2u16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2u16 InternalMultiplies(Vector2u16 v1, Vector2u16 v2) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Vector2u16_InternalMultiplies__SWIG_1(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2u16 InternalDivides(Vector2u16 v1, Vector2u16 v2) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Vector2u16_InternalDivides__SWIG_1(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering helpers back the comparison operators; the ordering rule itself is decided natively.
  /// </summary>
  public static bool InternalLess(Vector2u16 v1, Vector2u16 v2) {
    bool ret = IOLinkPINVOKE.Vector2u16_InternalLess(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2u16 v1, Vector2u16 v2) {
    bool ret = IOLinkPINVOKE.Vector2u16_InternalLessEqual(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2u16 v1, Vector2u16 v2) {
    bool ret = IOLinkPINVOKE.Vector2u16_InternalGreater(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2u16 v1, Vector2u16 v2) {
    bool ret = IOLinkPINVOKE.Vector2u16_InternalGreaterEqual(Vector2u16.getCPtr(v1), Vector2u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies count elements from the managed array into this native vector.
  /// </summary>
  unsafe private void InternalCopy(ushort[] values, uint count) {
    // fixed pins the array so the garbage collector cannot move it while native code reads through
    // the raw pointer, which is valid only inside this block.
    fixed (ushort* swig___values = values) {
      IOLinkPINVOKE.Vector2u16_InternalCopy(swigCPtr, (IntPtr)swig___values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
