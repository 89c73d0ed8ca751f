/*
 * Wraps a native three-component vector of ulong values behind a HandleRef and forwards every
 * operation to an IOLinkPINVOKE entry point. Constructors obtain a native pointer and mark it
 * owned. Dispose, the finalizer and swigRelease later give that pointer up, and swigCMemOwn
 * decides whether the native delete runs. After each native call a SWIGPendingException check
 * rethrows, on the managed side, any error the native side recorded. Arithmetic operators,
 * CreateUniform and Cross each return a fresh owned wrapper, so callers should dispose those
 * results.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

  public class Vector3u64 : IDisposable {
    /// <summary>
    /// Handle to the native vector. It becomes a zero handle after disposal or release, and later
    /// native calls receive that zero handle unchanged.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for deleting the native object. False when it only
    /// refers to a pointer owned elsewhere.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer. Pass cMemoryOwn as true only if this wrapper should
    /// delete the pointer when it is disposed.
    /// </summary>
    public Vector3u64(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle rather than throwing, so null arguments reach native
    /// calls such as InternalEqual as null pointers.
    /// </summary>
    public static HandleRef getCPtr(Vector3u64 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands the native pointer and the duty to delete it to the caller. A wrapper that does not
    /// own its pointer cannot give it away, so it throws ApplicationException. A null wrapper
    /// yields a zero handle.
    /// </summary>
    public static HandleRef swigRelease(Vector3u64 obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // Ownership is cleared first so that the Dispose below only zeroes this wrapper's handle
        // and does not delete the native object being returned.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~Vector3u64() {
      // Finalizer path for wrappers that were never disposed. It runs the same release logic.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // The native object is already handled, so finalization is skipped.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serializes concurrent release calls. The ownership flag is cleared before the
      // delete and the handle is zeroed afterwards, so a second call finds a zero handle and does
      // nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            IOLinkPINVOKE.delete_Vector3u64(swigCPtr);
          }
          // Borrowed pointers are cleared here too, so the wrapper stops using them without
          // deleting them.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The chained default constructor first allocates the native vector, and then the values are
    /// checked against its Size(). For example, if Size() reports 3, new Vector3u64(1, 2, 3) copies
    /// the three values, while new Vector3u64(1, 2) throws ArgumentException.
    /// </summary>
    public Vector3u64(params ulong[] values) : this() {
      if (values.Length != (int)Size())
          throw new System.ArgumentException("Invalid values count for Vector3u64", "values");
      InternalCopy(values, (byte)values.Length);
    }

    /// <summary>
    /// Null and non-Vector3u64 arguments give false without a native call. Otherwise the contents
    /// are compared natively.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null)
          return false;

      Vector3u64 cast = obj as Vector3u64;
      // Casting to object compares references, which keeps this check from recursing into the
      // overloaded == operator.
      if ((object)cast == null)
          return false;

      return InternalEqual(this, cast);
    }

    /// <summary>
    /// Selected by operator == when both operands are Vector3u64. A null other gives false.
    /// </summary>
    private bool Equals(Vector3u64 other) {
      if ((object)other != null)
          return InternalEqual(this, other);
      return false;
    }

    /// <summary>
    /// Two null operands are equal and one null operand is unequal. Otherwise the comparison goes
    /// to the native content check.
    /// </summary>
    public static bool operator ==(Vector3u64 v1, Vector3u64 v2) {
      if ((object)v1 == null)
          return (object)v2 == null;
      return v1.Equals(v2);
    }

    public static bool operator !=(Vector3u64 v1, Vector3u64 v2) {
      if ((object)v1 == null)
          return (object)v2 != null;
      return !v1.Equals(v2);
    }

    /// <summary>
    /// The arithmetic operators wrap the native result in a new owned Vector3u64.
    /// </summary>
    public static Vector3u64 operator +(Vector3u64 v1, Vector3u64 v2) {
      return InternalPlus(v1, v2);
    }

    public static Vector3u64 operator -(Vector3u64 v1, Vector3u64 v2) {
      return InternalMinus(v1, v2);
    }

    public static Vector3u64 operator *(Vector3u64 v, ulong value) {
      return InternalMultiplies(v, value);
    }

    /// <summary>
    /// Both scalar orders forward to the same helper, so 2 * v and v * 2 produce the same result.
    /// </summary>
    public static Vector3u64 operator *(ulong value, Vector3u64 v) {
      return InternalMultiplies(v, value);
    }

    public static Vector3u64 operator /(Vector3u64 v, ulong value) {
      return InternalDivides(v, value);
    }

    /// <summary>
    /// Vector-by-vector multiply and divide use the __SWIG_1 native entry points, which are
    /// separate from the scalar __SWIG_0 ones.
    /// </summary>
    public static Vector3u64 operator *(Vector3u64 v1, Vector3u64 v2) {
      return InternalMultiplies(v1, v2);
    }

    public static Vector3u64 operator /(Vector3u64 v1, Vector3u64 v2) {
      return InternalDivides(v1, v2);
    }

    /// <summary>
    /// The ordering rule is defined by native code. These operators only pass both handles through,
    /// so null operands arrive as zero handles.
    /// </summary>
    public static bool operator <(Vector3u64 v1, Vector3u64 v2) {
      return InternalLess(v1, v2);
    }

    public static bool operator <=(Vector3u64 v1, Vector3u64 v2) {
      return InternalLessEqual(v1, v2);
    }

    public static bool operator >(Vector3u64 v1, Vector3u64 v2) {
      return InternalGreater(v1, v2);
    }

    public static bool operator >=(Vector3u64 v1, Vector3u64 v2) {
      return InternalGreaterEqual(v1, v2);
    }

    /// <summary>
    /// The indexer maps to At and SetAt. Because the index is a uint, negative indices cannot be
    /// expressed, and any error the native side reports surfaces through those methods.
    /// </summary>
    public ulong this[uint index]
    {
      get {
          return At(index);
      }
      set {
          SetAt(index, value);
      }
    }

    /// <summary>
    /// Creates an owned vector from the single value passed to the native side.
    /// </summary>
    public static Vector3u64 CreateUniform(ulong value) {
      Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Vector3u64_CreateUniform(value), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vector3u64() : this(IOLinkPINVOKE.new_Vector3u64__SWIG_0(), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds an owned native vector from a VectorXu64. A null other is passed as a zero handle.
    /// </summary>
    public Vector3u64(VectorXu64 other) : this(IOLinkPINVOKE.new_Vector3u64__SWIG_1(VectorXu64.getCPtr(other)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Performs the same conversion but also hands the padding value to the native side.
    /// </summary>
    public Vector3u64(VectorXu64 other, ulong padding) : this(IOLinkPINVOKE.new_Vector3u64__SWIG_2(VectorXu64.getCPtr(other), padding), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new native object belongs to this wrapper alone and is deleted when this wrapper is
    /// disposed.
    /// </summary>
    public Vector3u64(Vector3u64 other) : this(IOLinkPINVOKE.new_Vector3u64__SWIG_3(Vector3u64.getCPtr(other)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Element count as reported by the native vector. The params constructor compares its input
    /// length against this value.
    /// </summary>
    public uint Size() {
      uint ret = IOLinkPINVOKE.Vector3u64_Size(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong At(uint index) {
      ulong ret = IOLinkPINVOKE.Vector3u64_At(swigCPtr, index);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetAt(uint index, ulong value) {
      IOLinkPINVOKE.Vector3u64_SetAt(swigCPtr, index, value);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Although the components are ulong, both length queries return a double.
    /// </summary>
    public double SquaredLength() {
      double ret = IOLinkPINVOKE.Vector3u64_SquaredLength(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Length() {
      double ret = IOLinkPINVOKE.Vector3u64_Length(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Changes this vector in place through its native handle.
    /// </summary>
    public void Normalize() {
      IOLinkPINVOKE.Vector3u64_Normalize(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public override string ToString() {
      string ret = IOLinkPINVOKE.Vector3u64_ToString(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong Dot(Vector3u64 v) {
      ulong ret = IOLinkPINVOKE.Vector3u64_Dot(swigCPtr, Vector3u64.getCPtr(v));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result is a new owned wrapper that must be disposed separately from both operands.
    /// </summary>
    public Vector3u64 Cross(Vector3u64 v) {
      Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Vector3u64_Cross(swigCPtr, Vector3u64.getCPtr(v)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static bool InternalEqual(Vector3u64 v1, Vector3u64 v2) {
      bool ret = IOLinkPINVOKE.Vector3u64_InternalEqual(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Vector3u64 InternalPlus(Vector3u64 v1, Vector3u64 v2) {
      Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Vector3u64_InternalPlus(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Vector3u64 InternalMinus(Vector3u64 v1, Vector3u64 v2) {
      Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Vector3u64_InternalMinus(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Vector3u64 InternalMultiplies(Vector3u64 v, ulong value) {
      Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Vector3u64_InternalMultiplies__SWIG_0(Vector3u64.getCPtr(v), value), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Public helper behind the scalar / operator, so it can also be called directly.
    /// </summary>
    public static Vector3u64 InternalDivides(Vector3u64 v, ulong value) {
      Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Vector3u64_InternalDivides__SWIG_0(Vector3u64.getCPtr(v), value), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Vector3u64 InternalMultiplies(Vector3u64 v1, Vector3u64 v2) {
      Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Vector3u64_InternalMultiplies__SWIG_1(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Vector3u64 InternalDivides(Vector3u64 v1, Vector3u64 v2) {
      Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Vector3u64_InternalDivides__SWIG_1(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool InternalLess(Vector3u64 v1, Vector3u64 v2) {
      bool ret = IOLinkPINVOKE.Vector3u64_InternalLess(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool InternalLessEqual(Vector3u64 v1, Vector3u64 v2) {
      bool ret = IOLinkPINVOKE.Vector3u64_InternalLessEqual(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool InternalGreater(Vector3u64 v1, Vector3u64 v2) {
      bool ret = IOLinkPINVOKE.Vector3u64_InternalGreater(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool InternalGreaterEqual(Vector3u64 v1, Vector3u64 v2) {
      bool ret = IOLinkPINVOKE.Vector3u64_InternalGreaterEqual(Vector3u64.getCPtr(v1), Vector3u64.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void InternalCopy(ulong[] values, uint count) {
      unsafe
      {
        // The fixed statement pins the array so the garbage collector cannot move it while native
        // code reads through the pointer. The pointer is valid only inside this block, so the
        // native call and its pending check must stay within it.
        fixed (ulong *ptr_values = values) {
          IOLinkPINVOKE.Vector3u64_InternalCopy(swigCPtr, (global::System.IntPtr)ptr_values, count);
          if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        }
      }
    }
  }
}
