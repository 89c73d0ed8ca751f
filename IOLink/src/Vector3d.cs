/*
 * Wraps a native three-component double vector in a managed class: each instance holds a HandleRef
 * to the native object and a flag saying whether this wrapper must delete it. Every member
 * forwards to an IOLinkPINVOKE entry point and then checks SWIGPendingException, so an error
 * raised on the native side surfaces as a managed exception right after the call. Operators and
 * factories wrap each native result in a new owning instance, which is freed by Dispose or,
 * failing that, by the finalizer. swigRelease hands a native object to the caller without deleting
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector3d : IDisposable {
  /// <summary>
  /// Native pointer tied to this instance, so the wrapper cannot be collected while a native call
  /// holding the HandleRef is still running; replaced by a zero handle on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; false for borrowed pointers and after
  /// ownership was released or the object deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; passing true for a pointer that is also owned elsewhere
  /// would let this wrapper's Dispose delete it too.
  /// </summary>
  public Vector3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vector3d obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer, then disposes the wrapper without deleting the native object. A null
  /// argument yields a zero handle, and a wrapper that does not own its memory throws
  /// ApplicationException.
  /// </summary>
  public static HandleRef swigRelease(Vector3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below skip delete_Vector3d, so the returned
      // pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Vector3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object at most once: the lock serializes Dispose against the finalizer and
  /// other threads, and zeroing the handle afterwards turns later calls into no-ops. The disposing
  /// flag is not consulted, so both paths behave alike.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the default constructor to create the native vector, checks the argument count
  /// against Size() and copies the values in. If Size() reports 3, new Vector3d(1.0, 2.0) throws
  /// ArgumentException and nothing is copied.
  /// </summary>
  public Vector3d(params double[] values) : this()
  {
    if (values.Length != (int)Size())
       throw new System.ArgumentException("Invalid values count for Vector3d", "values");

    InternalCopy(values, (byte)(values.Length));
  }

  /// <summary>
  /// Null, or any object that is not a Vector3d, compares unequal; otherwise InternalEqual decides
  /// natively.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    Vector3d vec = obj as Vector3d;
    if (vec == null)
       return false;
    return InternalEqual(this, vec);
  }

  private bool Equals(Vector3d other) {
     if (other == null)
       return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Operands are cast to object so the null checks compare references instead of recursing into
  /// this operator. Two nulls are equal, exactly one null is unequal, and otherwise the native
  /// comparison decides.
  /// </summary>
  public static bool operator ==(Vector3d v1, Vector3d v2) {
    if ((object)v1 == null)
      return ((object)v2 == null);
    return v1.Equals(v2);
  }

  public static bool operator !=(Vector3d v1, Vector3d v2) {
    if ((object)v1 == null)
      return ((object)v2 != null);
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Each arithmetic operator returns a new wrapper owning the native result, so every intermediate
  /// in an expression such as a + b - c holds native memory until disposed or finalized.
  /// </summary>
  public static Vector3d operator +(Vector3d v1, Vector3d v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector3d operator -(Vector3d v1, Vector3d v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector3d operator *(Vector3d v, double value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// The scalar-first form uses the same native call as the vector-first one, so 2.0 * v and v *
  /// 2.0 give the same result.
  /// </summary>
  public static Vector3d operator *(double value, Vector3d v) {
    return InternalMultiplies(v, value);
  }

  public static Vector3d operator /(Vector3d v, double value) {
    return InternalDivides(v, value);
  }

  public static Vector3d operator *(Vector3d v1, Vector3d v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector3d operator /(Vector3d v1, Vector3d v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Ordering is decided entirely natively; no null checks happen here, so a null operand arrives
  /// there as a zero handle.
  /// </summary>
  public static bool operator <(Vector3d v1, Vector3d v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator <=(Vector3d v1, Vector3d v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator >(Vector3d v1, Vector3d v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >=(Vector3d v1, Vector3d v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// Forwards to At and SetAt; the index is not range-checked here, so out-of-range handling is
  /// left to the native side.
  /// </summary>
  public double this[uint index]
  {
    get { return At(index); }
    set { SetAt(index, value); }
  }

  public static Vector3d CreateUniform(double value) {
    // The wrapper takes ownership before the pending-exception check, so if an exception is thrown
    // the new object is left to the finalizer.
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Vector3d_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d() : this(IOLinkPINVOKE.new_Vector3d__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d(VectorXd other) : this(IOLinkPINVOKE.new_Vector3d__SWIG_1(VectorXd.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d(VectorXd other, double padding) : this(IOLinkPINVOKE.new_Vector3d__SWIG_2(VectorXd.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d(Vector3d other) : this(IOLinkPINVOKE.new_Vector3d__SWIG_3(Vector3d.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector3d_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double At(uint index) {
    double ret = IOLinkPINVOKE.Vector3d_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, double value) {
    IOLinkPINVOKE.Vector3d_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector3d_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector3d_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place rather than returning a copy; the zero-length case is handled
  /// natively.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector3d_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector3d_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(Vector3d v) {
    double ret = IOLinkPINVOKE.Vector3d_Dot(swigCPtr, Vector3d.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d Cross(Vector3d v) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Vector3d_Cross(swigCPtr, Vector3d.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector3d v1, Vector3d v2) {
    bool ret = IOLinkPINVOKE.Vector3d_InternalEqual(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3d InternalPlus(Vector3d v1, Vector3d v2) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Vector3d_InternalPlus(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3d InternalMinus(Vector3d v1, Vector3d v2) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Vector3d_InternalMinus(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3d InternalMultiplies(Vector3d v, double value) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Vector3d_InternalMultiplies__SWIG_0(Vector3d.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3d InternalDivides(Vector3d v, double value) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Vector3d_InternalDivides__SWIG_0(Vector3d.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3d InternalMultiplies(Vector3d v1, Vector3d v2) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Vector3d_InternalMultiplies__SWIG_1(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3d InternalDivides(Vector3d v1, Vector3d v2) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Vector3d_InternalDivides__SWIG_1(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector3d v1, Vector3d v2) {
    bool ret = IOLinkPINVOKE.Vector3d_InternalLess(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector3d v1, Vector3d v2) {
    bool ret = IOLinkPINVOKE.Vector3d_InternalLessEqual(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector3d v1, Vector3d v2) {
    bool ret = IOLinkPINVOKE.Vector3d_InternalGreater(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector3d v1, Vector3d v2) {
    bool ret = IOLinkPINVOKE.Vector3d_InternalGreaterEqual(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed pins the array so the garbage collector cannot move it while the native call uses the
  /// raw pointer, which is valid only inside this block.
  /// </summary>
  unsafe private void InternalCopy(double[] values, uint count) {
    fixed (double *vp = values)
    {
      IOLinkPINVOKE.Vector3d_InternalCopy(swigCPtr, (global::System.IntPtr)vp, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
