/*
 * Wraps a native 16-bit integer vector, held as a pointer in a HandleRef, and forwards its
 * operations to IOLinkPINVOKE functions. After each native call, the wrapper checks
 * SWIGPendingException and rethrows any error the native side recorded, so failures surface as
 * managed exceptions at the call site. Operators, Cross and CreateUniform return new wrappers that
 * own their native results. The ownership flag decides whether Dispose or the finalizer deletes
 * the native object, and swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {
  
public class Vector2i16 : IDisposable {
  /// <summary>
  /// Address of the native object; HandleRef keeps this wrapper reachable during each P/Invoke
  /// call, so the finalizer cannot delete the object mid-call. Reset to a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; cleared before deletion
  /// or release so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false the wrapper never deletes it, leaving
  /// that to whoever does own it.
  /// </summary>
  public Vector2i16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(Vector2i16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller: throws if this wrapper does not own the memory, clears the flag
  /// so Dispose only zeroes the handle without deleting, then returns the still-live pointer.
  /// </summary>
  public static HandleRef swigRelease(Vector2i16 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Vector2i16() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated calls harmless: a second call sees IntPtr.Zero
  /// and does nothing. A non-owning wrapper just drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2i16(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the default constructor, so a native object already exists before the count check.
  /// For example, if Size() reports 2, passing three values throws ArgumentException before any
  /// copy.
  /// </summary>
  public Vector2i16(params short[] values) : this() {
    if (values.Length != Size())
      throw new System.ArgumentException("Invalid values count for Vector2i16", "values");
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Null and objects of other types compare unequal without a native call; otherwise the component
  /// comparison is done natively.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;
    Vector2i16 o = obj as Vector2i16;
    if ((object)o == null) return false;
    return InternalEqual(this, o);
  }

  private bool Equals(Vector2i16 other) {
    if ((object)other == null) return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two nulls are equal and a single null is unequal; otherwise the typed Equals overload compares
  /// values natively.
  /// </summary>
  public static bool operator ==(Vector2i16 v1, Vector2i16 v2) {
    if ((object)v1 == null) return ((object)v2 == null) ? true : false;
    return v1.Equals(v2);
  }

  /// <summary>
  /// Mirrors ==, so two nulls are not unequal and exactly one null is.
  /// </summary>
  public static bool operator !=(Vector2i16 v1, Vector2i16 v2) {
    if ((object)v1 == null) return ((object)v2 != null) ? true : false;
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Each arithmetic operator returns a new wrapper that owns its native result and needs its own
  /// disposal.
  /// </summary>
  public static Vector2i16 operator +(Vector2i16 v1, Vector2i16 v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector2i16 operator -(Vector2i16 v1, Vector2i16 v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector2i16 operator *(Vector2i16 v, short value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Routes to the same native call as the other order, so 3 * v and v * 3 give identical results.
  /// </summary>
  public static Vector2i16 operator *(short value, Vector2i16 v) {
    return InternalMultiplies(v, value);
  }

  public static Vector2i16 operator /(Vector2i16 v, short value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Vector-by-vector multiply and divide use separate native overloads from the scalar forms.
  /// </summary>
  public static Vector2i16 operator *(Vector2i16 v1, Vector2i16 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector2i16 operator /(Vector2i16 v1, Vector2i16 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Ordering is decided natively; a null operand reaches native code as a zero handle through
  /// getCPtr.
  /// </summary>
  public static bool operator <(Vector2i16 v1, Vector2i16 v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator <=(Vector2i16 v1, Vector2i16 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator >(Vector2i16 v1, Vector2i16 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >=(Vector2i16 v1, Vector2i16 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// The index is unsigned, so negative indices cannot be expressed; any error the native access
  /// records is rethrown.
  /// </summary>
  public short this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  /// <summary>
  /// Builds a new owned vector from a single value.
  /// </summary>
  public static Vector2i16 CreateUniform(short value) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Vector2i16_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer first and checks for a pending exception afterward, so a failed allocation
  /// still leaves an owning wrapper for disposal.
  /// </summary>
  public Vector2i16() : this(IOLinkPINVOKE.new_Vector2i16__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2i16(VectorXi16 other) : this(IOLinkPINVOKE.new_Vector2i16__SWIG_1(VectorXi16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes padding to native code together with the source vector.
  /// </summary>
  public Vector2i16(VectorXi16 other, short padding) : this(IOLinkPINVOKE.new_Vector2i16__SWIG_2(VectorXi16.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2i16(Vector2i16 other) : this(IOLinkPINVOKE.new_Vector2i16__SWIG_3(Vector2i16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Component count reported by the native object; the params constructor validates against it.
  /// </summary>
  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2i16_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short At(uint index) {
    short ret = IOLinkPINVOKE.Vector2i16_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, short value) {
    IOLinkPINVOKE.Vector2i16_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2i16_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2i16_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place rather than returning a new one.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2i16_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2i16_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a short, unlike SquaredLength and Length, which return double.
  /// </summary>
  public short Dot(Vector2i16 v) {
    short ret = IOLinkPINVOKE.Vector2i16_Dot(swigCPtr, Vector2i16.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2i16 Cross(Vector2i16 v) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Vector2i16_Cross(swigCPtr, Vector2i16.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shared by both Equals overloads and the == and != operators.
  /// </summary>
  private static bool InternalEqual(Vector2i16 v1, Vector2i16 v2) {
    bool ret = IOLinkPINVOKE.Vector2i16_InternalEqual(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2i16 InternalPlus(Vector2i16 v1, Vector2i16 v2) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Vector2i16_InternalPlus(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2i16 InternalMinus(Vector2i16 v1, Vector2i16 v2) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Vector2i16_InternalMinus(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2i16 InternalMultiplies(Vector2i16 v, short value) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Vector2i16_InternalMultiplies__SWIG_0(Vector2i16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, unlike the multiply helpers, so callers can divide without the / operator.
  /// </summary>
  public static Vector2i16 InternalDivides(Vector2i16 v, short value) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Vector2i16_InternalDivides__SWIG_0(Vector2i16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2i16 InternalMultiplies(Vector2i16 v1, Vector2i16 v2) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Vector2i16_InternalMultiplies__SWIG_1(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2i16 InternalDivides(Vector2i16 v1, Vector2i16 v2) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Vector2i16_InternalDivides__SWIG_1(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector2i16 v1, Vector2i16 v2) {
    bool ret = IOLinkPINVOKE.Vector2i16_InternalLess(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2i16 v1, Vector2i16 v2) {
    bool ret = IOLinkPINVOKE.Vector2i16_InternalLessEqual(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2i16 v1, Vector2i16 v2) {
    bool ret = IOLinkPINVOKE.Vector2i16_InternalGreater(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2i16 v1, Vector2i16 v2) {
    bool ret = IOLinkPINVOKE.Vector2i16_InternalGreaterEqual(Vector2i16.getCPtr(v1), Vector2i16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array so the garbage collector cannot move it while native code reads through
  /// the raw pointer, which is valid only inside the block.
  /// </summary>
  private void InternalCopy(short[] values, uint count) {
    unsafe {
      fixed (short *pinned_values = values) {
        IOLinkPINVOKE.Vector2i16_InternalCopy(swigCPtr, (IntPtr)pinned_values, count);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

}

}
