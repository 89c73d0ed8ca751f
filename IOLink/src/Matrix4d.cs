/*
 * Exposes a double-precision matrix that lives in native memory. Each member calls into
 * IOLinkPINVOKE, and each pointer result becomes a new owned Matrix4d or Vector4d. Native errors
 * are recorded out of band and rethrown right after each call through SWIGPendingException. A
 * wrapper deletes its native object on Dispose or finalization only while swigCMemOwn is true.
 * swigRelease transfers that duty and leaves the wrapper with a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Matrix4d : IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose, which tells Dispose not to act again.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. Every wrapper the class creates for a result passes true.
  /// </summary>
  protected bool swigCMemOwn;

  public Matrix4d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so the static helpers never dereference a null wrapper.
  /// </summary>
  public static HandleRef getCPtr(Matrix4d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Refuses to release memory it does not own. Otherwise it turns ownership off before disposing,
  /// so no delete happens, and returns the previous handle.
  /// </summary>
  public static HandleRef swigRelease(Matrix4d obj) {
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

  ~Matrix4d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose and the finalizer arrive here under the instance lock. The zero-handle check
  /// makes a second call return without work, and deletion happens only for owned handles.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Matrix4d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The default native matrix is built by this() before InternalInit passes the values. new
  /// Matrix4d(1.0, 0.0, 0.0, 1.0) passes count 4.
  /// </summary>
  public Matrix4d(params double[] init) : this() {
    InternalInit(init, (uint)init.Length);
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var p = obj as Matrix4d;

    if ((object)p == null)
      return false;
    return InternalEqual(this, p);
  }

  private bool Equals(Matrix4d other) {
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Matches null only with null. Any non-null left operand defers to Equals, which rejects a null
  /// right operand.
  /// </summary>
  public static bool operator ==(Matrix4d m1, Matrix4d m2) {
    if ((object)m1 == null)
      return ((object)m2 == null);
    return m1.Equals(m2);
  }

  public static bool operator !=(Matrix4d m1, Matrix4d m2) {
    if ((object)m1 == null)
      return ((object)m2 != null);
    return !m1.Equals(m2);
  }

  public static Matrix4d operator+(Matrix4d m1, Matrix4d m2) => InternalPlus(m1, m2);
  public static Matrix4d operator-(Matrix4d m1, Matrix4d m2) => InternalMinus(m1, m2);
  public static Matrix4d operator*(Matrix4d v, double value) => InternalMultiplies(v, value);
  /// <summary>
  /// Reordered onto the same helper as the matrix-first form.
  /// </summary>
  public static Matrix4d operator*(double value, Matrix4d v) => InternalMultiplies(v, value);
  public static Matrix4d operator*(Matrix4d lhs, Matrix4d rhs) => InternalMultiplies(lhs, rhs);
  public static Vector4d operator*(Matrix4d lhs, Vector4d rhs) => InternalMultiplies(lhs, rhs);

  public static Matrix4d operator/(Matrix4d v, double value) => InternalDivides(v, value);

  public static Matrix4d Identity() {
    // The owned wrapper exists before the pending check, so if this throws, its finalizer still
    // frees any native result.
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_Identity(), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4d Uniform(double value) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_Uniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4d() : this(IOLinkPINVOKE.new_Matrix4d(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double At(uint row, uint column) {
    double ret = IOLinkPINVOKE.Matrix4d_At(swigCPtr, row, column);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint row, uint column, double value) {
    IOLinkPINVOKE.Matrix4d_SetAt(swigCPtr, row, column, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void TransposeInPlace() {
    IOLinkPINVOKE.Matrix4d_TransposeInPlace(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4d Transpose() {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_Transpose(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4d Inverse() {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_Inverse(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Matrix4d_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Matrix4d m1, Matrix4d m2) {
    bool ret = IOLinkPINVOKE.Matrix4d_InternalEqual(Matrix4d.getCPtr(m1), Matrix4d.getCPtr(m2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4d InternalPlus(Matrix4d m1, Matrix4d m2) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_InternalPlus(Matrix4d.getCPtr(m1), Matrix4d.getCPtr(m2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4d InternalMinus(Matrix4d m1, Matrix4d m2) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_InternalMinus(Matrix4d.getCPtr(m1), Matrix4d.getCPtr(m2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4d InternalMultiplies(Matrix4d m, double value) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_InternalMultiplies__SWIG_0(Matrix4d.getCPtr(m), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4d InternalMultiplies(Matrix4d lhs, Matrix4d rhs) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_InternalMultiplies__SWIG_1(Matrix4d.getCPtr(lhs), Matrix4d.getCPtr(rhs)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vector4d result is owned, so the caller is responsible for disposing it.
  /// </summary>
  private static Vector4d InternalMultiplies(Matrix4d lhs, Vector4d rhs) {
    Vector4d ret = new Vector4d(IOLinkPINVOKE.Matrix4d_InternalMultiplies__SWIG_2(Matrix4d.getCPtr(lhs), Vector4d.getCPtr(rhs)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Matrix4d InternalDivides(Matrix4d m, double value) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Matrix4d_InternalDivides(Matrix4d.getCPtr(m), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private unsafe void InternalInit(double[] values, uint count) {
    // The array stays pinned for the whole native call. An empty array pins to a null pointer,
    // passed with count 0.
    fixed (double * p = values) {
      IOLinkPINVOKE.Matrix4d_InternalInit(swigCPtr, (IntPtr) p, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
