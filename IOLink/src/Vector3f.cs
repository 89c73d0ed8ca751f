/*
 * Wraps a native three-component float vector in a managed class, mirroring the double version
 * member for member but with float components, scalars and Dot results, while SquaredLength and
 * Length still return double. Each wrapper keeps a HandleRef and an ownership flag; Dispose, the
 * finalizer and swigRelease cooperate so the native object is deleted at most once, or handed over
 * intact. Every call into IOLinkPINVOKE is followed by a SWIGPendingException check that rethrows
 * native errors as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector3f : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of any native call it is passed to;
  /// holds a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is cleared on release and after deletion
  /// so no second delete is attempted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Whoever constructs with cMemoryOwn true makes this wrapper solely responsible for deleting the
  /// pointer.
  /// </summary>
  public Vector3f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null Vector3f into a zero handle so callers can pass null through to native code.
  /// </summary>
  public static HandleRef getCPtr(Vector3f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper: a non-owning wrapper throws ApplicationException, a
  /// null one gives a zero handle, and otherwise the pointer is returned after a Dispose that
  /// leaves it undeleted.
  /// </summary>
  public static HandleRef swigRelease(Vector3f obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Vector3f() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Holding the lock on the instance keeps an explicit Dispose and the finalizer from both
  /// reaching delete_Vector3f; once the handle is zero, repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector3f(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The default constructor runs first and creates the native object, so the length check against
  /// Size() happens against a live vector; for a Size() of 3, passing four floats throws
  /// ArgumentException.
  /// </summary>
  public Vector3f(params float[] values) : this()
  {
    if (values.Length != (int)Size())
       throw new System.ArgumentException("Invalid values count for Vector3f", "values");

    InternalCopy(values, (byte)(values.Length));
  }

  /// <summary>
  /// Non-Vector3f objects and null return false before any native call is made.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    Vector3f vec = obj as Vector3f;
    if (vec == null)
       return false;
    return InternalEqual(this, vec);
  }

  private bool Equals(Vector3f other) {
     if (other == null)
       return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Casting to object avoids re-entering this operator for the null tests; both null gives true,
  /// only the left null gives false, and otherwise the typed Equals runs.
  /// </summary>
  public static bool operator ==(Vector3f v1, Vector3f v2) {
    if ((object)v1 == null)
      return ((object)v2 == null);
    return v1.Equals(v2);
  }

  /// <summary>
  /// Follows the same null rules as == so the two operators always give opposite answers.
  /// </summary>
  public static bool operator !=(Vector3f v1, Vector3f v2) {
    if ((object)v1 == null)
      return ((object)v2 != null);
    return !v1.Equals(v2);
  }

  public static Vector3f operator +(Vector3f v1, Vector3f v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector3f operator -(Vector3f v1, Vector3f v2) {
    return InternalMinus(v1, v2);
  }

  /// <summary>
  /// The result is a new owning wrapper; the operand's native object is not replaced.
  /// </summary>
  public static Vector3f operator *(Vector3f v, float value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Float-first multiplication reuses the vector-first native call, so the operand order does not
  /// change the result.
  /// </summary>
  public static Vector3f operator *(float value, Vector3f v) {
    return InternalMultiplies(v, value);
  }

  public static Vector3f operator /(Vector3f v, float value) {
    return InternalDivides(v, value);
  }

  public static Vector3f operator *(Vector3f v1, Vector3f v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector3f operator /(Vector3f v1, Vector3f v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Null operands are not rejected here; getCPtr passes them on as zero handles to the native
  /// comparison.
  /// </summary>
  public static bool operator <(Vector3f v1, Vector3f v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator <=(Vector3f v1, Vector3f v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator >(Vector3f v1, Vector3f v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >=(Vector3f v1, Vector3f v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// Reads and writes go straight through At and SetAt on the native object, one native call per
  /// access.
  /// </summary>
  public float this[uint index]
  {
    get { return At(index); }
    set { SetAt(index, value); }
  }

  public static Vector3f CreateUniform(float value) {
    // Ownership is claimed before the pending-exception check, so a thrown exception leaves the
    // wrapper to be freed by the finalizer.
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Vector3f_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3f() : this(IOLinkPINVOKE.new_Vector3f__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A VectorXf argument is passed by native pointer; a null one reaches the native constructor as
  /// a zero handle.
  /// </summary>
  public Vector3f(VectorXf other) : this(IOLinkPINVOKE.new_Vector3f__SWIG_1(VectorXf.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3f(VectorXf other, float padding) : this(IOLinkPINVOKE.new_Vector3f__SWIG_2(VectorXf.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3f(Vector3f other) : this(IOLinkPINVOKE.new_Vector3f__SWIG_3(Vector3f.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector3f_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float At(uint index) {
    float ret = IOLinkPINVOKE.Vector3f_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, float value) {
    IOLinkPINVOKE.Vector3f_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns double although the components are float.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector3f_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector3f_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.Vector3f_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector3f_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Dot(Vector3f v) {
    float ret = IOLinkPINVOKE.Vector3f_Dot(swigCPtr, Vector3f.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper, while Dot above returns a plain float.
  /// </summary>
  public Vector3f Cross(Vector3f v) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Vector3f_Cross(swigCPtr, Vector3f.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector3f v1, Vector3f v2) {
    bool ret = IOLinkPINVOKE.Vector3f_InternalEqual(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3f InternalPlus(Vector3f v1, Vector3f v2) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Vector3f_InternalPlus(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3f InternalMinus(Vector3f v1, Vector3f v2) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Vector3f_InternalMinus(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3f InternalMultiplies(Vector3f v, float value) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Vector3f_InternalMultiplies__SWIG_0(Vector3f.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3f InternalDivides(Vector3f v, float value) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Vector3f_InternalDivides__SWIG_0(Vector3f.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3f InternalMultiplies(Vector3f v1, Vector3f v2) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Vector3f_InternalMultiplies__SWIG_1(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3f InternalDivides(Vector3f v1, Vector3f v2) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Vector3f_InternalDivides__SWIG_1(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector3f v1, Vector3f v2) {
    bool ret = IOLinkPINVOKE.Vector3f_InternalLess(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector3f v1, Vector3f v2) {
    bool ret = IOLinkPINVOKE.Vector3f_InternalLessEqual(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector3f v1, Vector3f v2) {
    bool ret = IOLinkPINVOKE.Vector3f_InternalGreater(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector3f v1, Vector3f v2) {
    bool ret = IOLinkPINVOKE.Vector3f_InternalGreaterEqual(Vector3f.getCPtr(v1), Vector3f.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pinning with fixed keeps the float array at one address during the native copy; the raw
  /// pointer must not be kept beyond this block.
  /// </summary>
  unsafe private void InternalCopy(float[] values, uint count) {
    fixed (float *vp = values)
    {
      IOLinkPINVOKE.Vector3f_InternalCopy(swigCPtr, (global::System.IntPtr)vp, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
