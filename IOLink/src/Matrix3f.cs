/*
 * Wraps a single-precision matrix held in native memory, routing each operation through
 * IOLinkPINVOKE and wrapping each returned pointer as a new owned Matrix3f or Vector3f. Every
 * native call is followed by a check of SWIGPendingException.Pending, which rethrows a recorded
 * native error as a managed exception. Ownership lives in swigCMemOwn: while it is true, Dispose
 * or the finalizer deletes the native object, and swigRelease clears it so the caller takes over.
 * Operators delegate to private static helpers that pass handles obtained from getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Matrix3f : IDisposable {
  /// <summary>
  /// Zeroed by Dispose. Any wrapper whose handle is zero has already let go of its native object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete call, so a native object is never deleted twice through this
  /// wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  public Matrix3f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Matrix3f obj) {
    // Null becomes a zero handle, letting operators forward a null operand without a managed
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the memory is not owned. Otherwise it clears ownership before Dispose, so Dispose
  /// skips the delete, and returns the handle read earlier for the caller to own.
  /// </summary>
  public static HandleRef swigRelease(Matrix3f obj) {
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

  ~Matrix3f() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already handled at this point, so the finalizer is suppressed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises this with the finalizer. The zero-handle test makes repeat calls no-ops.
  /// An unowned handle is only forgotten, never deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Matrix3f(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// this() creates the native matrix first, and the float values are then handed over. For
  /// example, new Matrix3f(1f, 2f) passes count 2. An empty argument list selects the parameterless
  /// constructor.
  /// </summary>
  public Matrix3f(params float[] init) : this() {
    InternalInit(init, (uint)init.Length);
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var p = obj as Matrix3f;

    if ((object)p == null)
      return false;
    return InternalEqual(this, p);
  }

  private bool Equals(Matrix3f other) {
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Null on both sides gives true. Null on only the right gives false through Equals. Otherwise
  /// native equality is used.
  /// </summary>
  public static bool operator ==(Matrix3f m1, Matrix3f m2) {
    if ((object)m1 == null)
      return ((object)m2 == null);
    return m1.Equals(m2);
  }

  public static bool operator !=(Matrix3f m1, Matrix3f m2) {
    if ((object)m1 == null)
      return ((object)m2 != null);
    return !m1.Equals(m2);
  }

  public static Matrix3f operator+(Matrix3f m1, Matrix3f m2) => InternalPlus(m1, m2);
  public static Matrix3f operator-(Matrix3f m1, Matrix3f m2) => InternalMinus(m1, m2);
  public static Matrix3f operator*(Matrix3f v, float value) => InternalMultiplies(v, value);
  /// <summary>
  /// Scalar-first multiplication is forwarded with its arguments swapped, so both orders give the
  /// same product.
  /// </summary>
  public static Matrix3f operator*(float value, Matrix3f v) => InternalMultiplies(v, value);
  public static Matrix3f operator*(Matrix3f lhs, Matrix3f rhs) => InternalMultiplies(lhs, rhs);
  public static Vector3f operator*(Matrix3f lhs, Vector3f rhs) => InternalMultiplies(lhs, rhs);

  public static Matrix3f operator/(Matrix3f v, float value) => InternalDivides(v, value);

  public static Matrix3f Identity() {
    // Wrapping happens before the pending check, so a failed call still leaves a finalizable owner
    // for any native result.
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_Identity(), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix3f Uniform(float value) {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_Uniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3f() : this(IOLinkPINVOKE.new_Matrix3f(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public float At(uint row, uint column) {
    float ret = IOLinkPINVOKE.Matrix3f_At(swigCPtr, row, column);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint row, uint column, float value) {
    IOLinkPINVOKE.Matrix3f_SetAt(swigCPtr, row, column, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mutates this matrix. Transpose, by contrast, returns a new owned wrapper.
  /// </summary>
  public void TransposeInPlace() {
    IOLinkPINVOKE.Matrix3f_TransposeInPlace(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3f Transpose() {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_Transpose(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3f Inverse() {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_Inverse(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Matrix3f_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Matrix3f m1, Matrix3f m2) {
    bool ret = IOLinkPINVOKE.Matrix3f_InternalEqual(Matrix3f.getCPtr(m1), Matrix3f.getCPtr(m2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3f InternalPlus(Matrix3f m1, Matrix3f m2) {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_InternalPlus(Matrix3f.getCPtr(m1), Matrix3f.getCPtr(m2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3f InternalMinus(Matrix3f m1, Matrix3f m2) {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_InternalMinus(Matrix3f.getCPtr(m1), Matrix3f.getCPtr(m2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3f InternalMultiplies(Matrix3f m, float value) {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_InternalMultiplies__SWIG_0(Matrix3f.getCPtr(m), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3f InternalMultiplies(Matrix3f lhs, Matrix3f rhs) {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_InternalMultiplies__SWIG_1(Matrix3f.getCPtr(lhs), Matrix3f.getCPtr(rhs)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3f InternalMultiplies(Matrix3f lhs, Vector3f rhs) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Matrix3f_InternalMultiplies__SWIG_2(Matrix3f.getCPtr(lhs), Vector3f.getCPtr(rhs)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3f InternalDivides(Matrix3f m, float value) {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Matrix3f_InternalDivides(Matrix3f.getCPtr(m), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private unsafe void InternalInit(float[] values, uint count) {
    // Pinning keeps the array in place during the native call. An empty array gives a null pointer
    // with count 0.
    fixed (float * p = values) {
      IOLinkPINVOKE.Matrix3f_InternalInit(swigCPtr, (IntPtr) p, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
