/*
 * Wraps a two-component double vector that lives in native memory and is reached through a
 * HandleRef and the IOLinkPINVOKE entry points. Each constructor, method and operator forwards to
 * a native function, then checks the interop layer's pending-exception flag and rethrows any error
 * recorded during the call. The swigCMemOwn flag decides whether disposal deletes the native
 * object. swigRelease hands that ownership to the caller, while Dispose and the finalizer clear
 * the handle, so later calls pass a zero pointer. Arithmetic operators and factories return new
 * wrappers that own their native results.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class Vector2d : IDisposable {
  /// <summary>
  /// Handle to the native vector. HandleRef keeps this wrapper reachable for the length of each
  /// native call it is passed to, and the handle is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. Dispose and swigRelease
  /// clear it, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying. Pass cMemoryOwn true only if this wrapper
  /// should delete it; every factory and operator in this class passes true for freshly returned
  /// native objects.
  /// </summary>
  public Vector2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle for native calls. A null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(Vector2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It requires the wrapper to own its native object and clears the flag
  /// before Dispose so nothing is deleted. It then returns the still-valid handle and leaves the
  /// wrapper emptied. Null input yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Vector2d obj) {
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
  /// Finalizer path for wrappers that were never disposed; it deletes an owned native object from
  /// the finalizer thread.
  /// </summary>
  ~Vector2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is no longer needed because the native object has already been released.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the wrapper so that concurrent Dispose calls and the finalizer cannot delete twice. A
  /// zero handle means the wrapper is already disposed or released, so repeated calls do nothing. A
  /// handle that is not owned is only cleared, never deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a default native vector first, then checks the value count against its Size() and
  /// copies the values across. If Size() reports 2, new Vector2d(1.0, 2.0) fills both components
  /// while a three-value call throws ArgumentException. A call with no arguments binds to the
  /// parameterless constructor instead.
  /// </summary>
  public Vector2d(params double[] values) : this() {
    if (values.Length != Size()) {
      throw new ArgumentException($"Invalid values count for Vector2d", "values");
    }
    // The length is narrowed to byte and then widened to the uint count parameter; by this point
    // it already equals Size().
    InternalCopy(values, (byte)values.Length);
  }

  /// <summary>
  /// Null and non-Vector2d objects compare unequal. Otherwise InternalEqual decides equality on the
  /// native side, not by reference.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) {
      return false;
    }
    Vector2d other = obj as Vector2d;
    if ((System.Object)other == null) {
      return false;
    }
    return InternalEqual(this, other);
  }

  private bool Equals(Vector2d other) {
    if ((object)other == null) {
      return false;
    }
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two nulls are equal, and a null left side never equals a non-null right side. A non-null left
  /// side goes through the private Equals overload, which returns false when the right side is
  /// null.
  /// </summary>
  public static bool operator==(Vector2d v1, Vector2d v2) {
    if ((Object)v1 == null) {
      return ((Object)v2 == null);
    }
    return v1.Equals(v2);
  }

  public static bool operator!=(Vector2d v1, Vector2d v2) {
    if ((Object)v1 == null) {
      return !((Object)v2 == null);
    }
    return !v1.Equals(v2);
  }

  /// <summary>
  /// Each arithmetic operator returns a new wrapper that owns the native result.
  /// </summary>
  public static Vector2d operator+(Vector2d v1, Vector2d v2) {
    return InternalPlus(v1, v2);
  }

  public static Vector2d operator-(Vector2d v1, Vector2d v2) {
    return InternalMinus(v1, v2);
  }

  public static Vector2d operator*(Vector2d v, double value) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// A scalar on the left maps to the same native call as a scalar on the right, so 2.0 * v and v *
  /// 2.0 give the same result.
  /// </summary>
  public static Vector2d operator*(double value, Vector2d v) {
    return InternalMultiplies(v, value);
  }

  public static Vector2d operator/(Vector2d v, double value) {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Vector-by-vector multiply and divide use the __SWIG_1 native overloads, which are separate
  /// from the scalar ones.
  /// </summary>
  public static Vector2d operator*(Vector2d v1, Vector2d v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector2d operator/(Vector2d v1, Vector2d v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Ordering results come entirely from the native comparison functions. No null check is made
  /// here, so null operands reach them as zero handles.
  /// </summary>
  public static bool operator<(Vector2d v1, Vector2d v2) {
    return InternalLess(v1, v2);
  }

  public static bool operator<=(Vector2d v1, Vector2d v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator>(Vector2d v1, Vector2d v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator>=(Vector2d v1, Vector2d v2) {
    return InternalGreaterEqual(v1, v2);
  }

  /// <summary>
  /// The index is a uint, so negative indexes cannot be written. Any range check is left to the
  /// native At and SetAt calls.
  /// </summary>
  public double this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  /// <summary>
  /// Returns a new owned vector built on the native side from the single value.
  /// </summary>
  public static Vector2d CreateUniform(double value) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Vector2d_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Default native construction; the params constructor chains here before copying its values.
  /// </summary>
  public Vector2d() : this(IOLinkPINVOKE.new_Vector2d__SWIG_0(), true) {
    // The same check follows every native call below: an error recorded by the interop layer
    // during the call is rethrown here as a managed exception.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2d(VectorXd other) : this(IOLinkPINVOKE.new_Vector2d__SWIG_1(VectorXd.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a VectorXd plus a padding value, both handed straight to the native constructor.
  /// </summary>
  public Vector2d(VectorXd other, double padding) : this(IOLinkPINVOKE.new_Vector2d__SWIG_2(VectorXd.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; the native side returns a new object that this wrapper owns.
  /// </summary>
  public Vector2d(Vector2d other) : this(IOLinkPINVOKE.new_Vector2d__SWIG_3(Vector2d.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.Vector2d_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double At(uint index) {
    double ret = IOLinkPINVOKE.Vector2d_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, double value) {
    IOLinkPINVOKE.Vector2d_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.Vector2d_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector2d_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place instead of returning a new one.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.Vector2d_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector2d_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(Vector2d v) {
    double ret = IOLinkPINVOKE.Vector2d_Dot(swigCPtr, Vector2d.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned Vector2d whose contents are computed natively.
  /// </summary>
  public Vector2d Cross(Vector2d v) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Vector2d_Cross(swigCPtr, Vector2d.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native equality over both handles; both callers ensure that neither argument is null.
  /// </summary>
  private static bool InternalEqual(Vector2d v1, Vector2d v2) {
    bool ret = IOLinkPINVOKE.Vector2d_InternalEqual(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2d InternalPlus(Vector2d v1, Vector2d v2) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Vector2d_InternalPlus(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2d InternalMinus(Vector2d v1, Vector2d v2) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Vector2d_InternalMinus(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2d InternalMultiplies(Vector2d v, double value) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Vector2d_InternalMultiplies__SWIG_0(Vector2d.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// InternalDivides and the four comparison helpers are public, unlike the other Internal helpers,
  /// so they can be called directly with the same result as their operators.
  /// </summary>
  public static Vector2d InternalDivides(Vector2d v, double value) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Vector2d_InternalDivides__SWIG_0(Vector2d.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector2d InternalMultiplies(Vector2d v1, Vector2d v2) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Vector2d_InternalMultiplies__SWIG_1(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2d InternalDivides(Vector2d v1, Vector2d v2) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Vector2d_InternalDivides__SWIG_1(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector2d v1, Vector2d v2) {
    bool ret = IOLinkPINVOKE.Vector2d_InternalLess(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector2d v1, Vector2d v2) {
    bool ret = IOLinkPINVOKE.Vector2d_InternalLessEqual(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector2d v1, Vector2d v2) {
    bool ret = IOLinkPINVOKE.Vector2d_InternalGreater(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector2d v1, Vector2d v2) {
    bool ret = IOLinkPINVOKE.Vector2d_InternalGreaterEqual(Vector2d.getCPtr(v1), Vector2d.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pins the managed array with fixed so the garbage collector cannot move it while the native
  /// side reads count elements from its address. The pin ends when the block exits, including when
  /// the pending exception is thrown.
  /// </summary>
  private unsafe void InternalCopy(double[] values, uint count) {
    fixed (double* swig_values = values) {
      IOLinkPINVOKE.Vector2d_InternalCopy(swigCPtr, (IntPtr)swig_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
