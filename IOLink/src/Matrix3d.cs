/*
 * Wraps a matrix object held in native memory behind a handle and forwards every operation through
 * IOLinkPINVOKE calls, turning each native result into a new wrapper. After each native call the
 * code checks SWIGPendingException.Pending and throws whatever Retrieve returns, so native errors
 * surface as managed exceptions. The swigCMemOwn flag decides whether Dispose or the finalizer
 * deletes the native object, and swigRelease hands that duty to the caller. Operators and Equals
 * pass raw handles from getCPtr to private static helpers, which wrap each result as an owned
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Matrix3d : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that uses the
  /// handle. Dispose resets it to a zero handle, which marks the wrapper as spent.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so the
  /// object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public Matrix3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Matrix3d obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native code receives
    // IntPtr.Zero for a null operand.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the memory. Otherwise it clears the flag first, so the
  /// following Dispose only zeroes the handle without deleting, and returns the handle saved
  /// beforehand.
  /// </summary>
  public static HandleRef swigRelease(Matrix3d obj) {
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

  ~Matrix3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on the instance stops the finalizer and an explicit Dispose from both deleting. A
  /// second call sees the zero handle and does nothing. A handle that is not owned is dropped
  /// without a delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Matrix3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A call with no arguments binds to the parameterless constructor instead. Otherwise this()
  /// first creates a default native matrix and InternalInit then passes the values to it, so new
  /// Matrix3d(1, 2, 3) passes count 3.
  /// </summary>
  public Matrix3d(params double[] init) : this() {
    InternalInit(init, (uint)init.Length);
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var p = obj as Matrix3d;

    // The cast to object avoids the overloaded == and so prevents recursion.
    if ((object)p == null)
      return false;
    return InternalEqual(this, p);
  }

  private bool Equals(Matrix3d other) {
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two nulls are equal. A single null is unequal because Equals returns false for a null
  /// argument. Otherwise the native comparison decides.
  /// </summary>
  public static bool operator ==(Matrix3d m1, Matrix3d m2) {
    if ((object)m1 == null)
      return ((object)m2 == null);
    return m1.Equals(m2);
  }

  public static bool operator !=(Matrix3d m1, Matrix3d m2) {
    if ((object)m1 == null)
      return ((object)m2 != null);
    return !m1.Equals(m2);
  }

  public static Matrix3d operator+(Matrix3d m1, Matrix3d m2) => InternalPlus(m1, m2);
  public static Matrix3d operator-(Matrix3d m1, Matrix3d m2) => InternalMinus(m1, m2);
  public static Matrix3d operator*(Matrix3d v, double value) => InternalMultiplies(v, value);
  /// <summary>
  /// Both scalar orders reach the same helper, so 2 * m and m * 2 make the same native call.
  /// </summary>
  public static Matrix3d operator*(double value, Matrix3d v) => InternalMultiplies(v, value);
  public static Matrix3d operator*(Matrix3d lhs, Matrix3d rhs) => InternalMultiplies(lhs, rhs);
  public static Vector3d operator*(Matrix3d lhs, Vector3d rhs) => InternalMultiplies(lhs, rhs);

  public static Matrix3d operator/(Matrix3d v, double value) => InternalDivides(v, value);

  public static Matrix3d Identity() {
    // The result is wrapped as owned before the pending check. If an exception is then thrown, the
    // unreachable wrapper is still freed by its finalizer.
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_Identity(), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix3d Uniform(double value) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_Uniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3d() : this(IOLinkPINVOKE.new_Matrix3d(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double At(uint row, uint column) {
    double ret = IOLinkPINVOKE.Matrix3d_At(swigCPtr, row, column);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint row, uint column, double value) {
    IOLinkPINVOKE.Matrix3d_SetAt(swigCPtr, row, column, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Alters this matrix's own native data, whereas Transpose returns a separate owned wrapper.
  /// </summary>
  public void TransposeInPlace() {
    IOLinkPINVOKE.Matrix3d_TransposeInPlace(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3d Transpose() {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_Transpose(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3d Inverse() {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_Inverse(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Matrix3d_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Matrix3d m1, Matrix3d m2) {
    bool ret = IOLinkPINVOKE.Matrix3d_InternalEqual(Matrix3d.getCPtr(m1), Matrix3d.getCPtr(m2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3d InternalPlus(Matrix3d m1, Matrix3d m2) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_InternalPlus(Matrix3d.getCPtr(m1), Matrix3d.getCPtr(m2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3d InternalMinus(Matrix3d m1, Matrix3d m2) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_InternalMinus(Matrix3d.getCPtr(m1), Matrix3d.getCPtr(m2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3d InternalMultiplies(Matrix3d m, double value) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_InternalMultiplies__SWIG_0(Matrix3d.getCPtr(m), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3d InternalMultiplies(Matrix3d lhs, Matrix3d rhs) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_InternalMultiplies__SWIG_1(Matrix3d.getCPtr(lhs), Matrix3d.getCPtr(rhs)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3d InternalMultiplies(Matrix3d lhs, Vector3d rhs) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Matrix3d_InternalMultiplies__SWIG_2(Matrix3d.getCPtr(lhs), Vector3d.getCPtr(rhs)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix3d InternalDivides(Matrix3d m, double value) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Matrix3d_InternalDivides(Matrix3d.getCPtr(m), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private unsafe void InternalInit(double[] values, uint count) {
    // fixed pins the array so the collector cannot move it while native code reads through the
    // pointer. For an empty array C# yields a null pointer, so the call gets IntPtr.Zero with
    // count 0.
    fixed (double * p = values) {
      IOLinkPINVOKE.Matrix3d_InternalInit(swigCPtr, (IntPtr) p, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
