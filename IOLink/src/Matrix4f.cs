/*
 * Wraps a native float matrix held behind a HandleRef. Construction, element access, transpose,
 * inverse, equality and the arithmetic operators are all forwarded to IOLinkPINVOKE entry points.
 * Every native call is followed by a SWIGPendingException check, so an error recorded on the
 * native side is thrown as a managed exception at the call site. Arithmetic and factory results
 * come back as new wrappers that own their native memory and free it on Dispose or finalization.
 * Wrappers built with cMemoryOwn false only borrow the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Matrix4f : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives it,
  /// so the finalizer cannot free the matrix in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native matrix; it is cleared before
  /// deletion or when ownership is handed off through swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  public Matrix4f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so the static helpers pass a missing operand on to native code
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(Matrix4f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The flag is cleared before Dispose, so Dispose only
  /// zeroes this wrapper's handle without deleting the matrix, and the saved handle is returned. A
  /// wrapper that does not own its memory throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Matrix4f obj) {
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

  ~Matrix4f() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose against the finalizer. Clearing the flag before
    // delete_Matrix4f and zeroing the handle afterwards make any second call a no-op, so the
    // native matrix is deleted at most once. The disposing and finalizer paths run the same steps.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Matrix4f(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor first, so a native matrix exists before the values are
  /// copied in; for example, new Matrix4f(1f, 2f, 3f) passes a count of 3. A null array throws at
  /// init.Length.
  /// </summary>
  public unsafe Matrix4f(params float[] init)
    : this() {
    InternalInit(init, (uint)init.Length);
  }
  public override bool Equals(object obj) {
    if (obj == null) return false;

    var m = obj as Matrix4f;
    if (m == null) return false;

    // Equality is decided by the native comparison of contents, not by reference.
    return InternalEqual(this, m);
  }

  private bool Equals(Matrix4f other) {
    if (other == null) return false;
    return InternalEqual(this, other);
  }

  public static bool operator ==(Matrix4f m1, Matrix4f m2) {
    // Casting to object avoids recursing into this operator. Two nulls are equal, and a non-null
    // left operand against a null right one reaches Equals, which returns false.
    if ((object)m1 == null)
      return ((object)m2 == null);

    return m1.Equals(m2);
  }


  public static bool operator !=(Matrix4f m1, Matrix4f m2) {
    // Mirrors ==: null against null is not unequal, while null against a matrix is.
    if ((object)m1 == null)
      return ((object)m2 != null);

    return !m1.Equals(m2);
  }

  public static Matrix4f operator +(Matrix4f m1, Matrix4f m2) {
    return InternalPlus(m1, m2);
  }

  public static Matrix4f operator -(Matrix4f m1, Matrix4f m2) {
    return InternalMinus(m1, m2);
  }

  public static Matrix4f operator *(Matrix4f v, float value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// A scalar on the left routes to the same helper as Matrix4f * float, so both operand orders
  /// make the same native call.
  /// </summary>
  public static Matrix4f operator *(float value, Matrix4f v) {
    return InternalMultiplies(v, value);
  }

  public static Matrix4f operator *(Matrix4f lhs, Matrix4f rhs) {
    return InternalMultiplies(lhs, rhs);
  }

  /// <summary>
  /// Matrix times vector yields a new owning Vector4f rather than a matrix.
  /// </summary>
  public static Vector4f operator *(Matrix4f lhs, Vector4f rhs) {
    return InternalMultiplies(lhs, rhs);
  }

  public static Matrix4f operator /(Matrix4f v, float value) {
    return InternalDivides(v, value);
  }

  public static Matrix4f Identity() {
    // Identity and Uniform both return new matrices whose native memory the returned wrapper owns.
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_Identity(), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4f Uniform(float value) {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_Uniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native matrix and takes ownership of it. The pending check runs after the
  /// chained constructor has already stored the handle.
  /// </summary>
  public Matrix4f() : this(IOLinkPINVOKE.new_Matrix4f(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public float At(uint row, uint column) {
    // Row and column are passed through unchanged; any error the native side records for them is
    // rethrown by the pending check.
    float ret = IOLinkPINVOKE.Matrix4f_At(swigCPtr, row, column);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint row, uint column, float value) {
    IOLinkPINVOKE.Matrix4f_SetAt(swigCPtr, row, column, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mutates this matrix, unlike Transpose, which leaves it untouched and returns a new owning
  /// matrix.
  /// </summary>
  public void TransposeInPlace() {
    IOLinkPINVOKE.Matrix4f_TransposeInPlace(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4f Transpose() {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_Transpose(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4f Inverse() {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_Inverse(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Matrix4f_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Matrix4f m1, Matrix4f m2) {
    // getCPtr turns a null operand into a zero handle, so the null reaches native code rather than
    // failing here.
    bool ret = IOLinkPINVOKE.Matrix4f_InternalEqual(Matrix4f.getCPtr(m1), Matrix4f.getCPtr(m2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4f InternalPlus(Matrix4f m1, Matrix4f m2) {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_InternalPlus(Matrix4f.getCPtr(m1), Matrix4f.getCPtr(m2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4f InternalMinus(Matrix4f m1, Matrix4f m2) {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_InternalMinus(Matrix4f.getCPtr(m1), Matrix4f.getCPtr(m2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4f InternalMultiplies(Matrix4f m, float value) {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_InternalMultiplies__SWIG_0(Matrix4f.getCPtr(m), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4f InternalMultiplies(Matrix4f lhs, Matrix4f rhs) {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_InternalMultiplies__SWIG_1(Matrix4f.getCPtr(lhs), Matrix4f.getCPtr(rhs)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector4f InternalMultiplies(Matrix4f lhs, Vector4f rhs) {
    Vector4f ret = new Vector4f(IOLinkPINVOKE.Matrix4f_InternalMultiplies__SWIG_2(Matrix4f.getCPtr(lhs), Vector4f.getCPtr(rhs)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4f InternalDivides(Matrix4f m, float value) {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Matrix4f_InternalDivides(Matrix4f.getCPtr(m), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private unsafe void InternalInit(float[] values, uint count) {
    // fixed pins the array so the garbage collector cannot move it while native code reads through
    // the raw pointer. The pointer is valid only inside this block, which is why the pending check
    // sits inside it too.
    fixed ( float* swig_ptrTo_values = values ) {
      IOLinkPINVOKE.Matrix4f_InternalInit(swigCPtr, (IntPtr)swig_ptrTo_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
