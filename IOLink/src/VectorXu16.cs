/*
 * Wraps a native vector of unsigned 16-bit elements that sits behind a HandleRef. Each operation
 * is forwarded to an IOLinkPINVOKE entry point, and any exception the native side left pending is
 * rethrown right afterwards. A wrapper either wraps an existing pointer with an ownership flag or
 * asks the native layer for a new object that it then owns; Dispose, the finalizer or swigRelease
 * end that ownership. Operators, the indexer and Equals route to the Internal helpers, and each
 * helper wraps any returned native vector as a new owned instance. The params constructor first
 * sizes the native vector and then bulk-copies the managed array into it.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class VectorXu16 : IDisposable {
  /// <summary>
  /// Holds the native object pointer; HandleRef ties it to this wrapper so the wrapper stays
  /// reachable until a P/Invoke call using it returns. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose deletes only while this is true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer as is; pass true only when the caller hands over the duty to delete
  /// it.
  /// </summary>
  public VectorXu16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorXu16 obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(VectorXu16 obj) {
    if (obj != null) {
      // Only an owning wrapper can give its native object away; a borrowed one throws here.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose only zeroes the handle and does not
      // delete, which keeps the returned pointer valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~VectorXu16() {
    // This is the finalizer path; it frees the native object only if it is still owned and not
    // already disposed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already handled, so finalization would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock lets concurrent Dispose calls see a consistent handle and flag, so the native
    // delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXu16(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, which turns any later Dispose into a
        // no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


    /// <summary>
    /// Allocates a native vector of values.Length elements through the size constructor, then
    /// copies the array in; new VectorXu16(4, 5, 6) creates size 3 and copies the three values.
    /// </summary>
    public VectorXu16 (params ushort[] values) : this ((uint)values.Length) {
        InternalCopy(values, (uint)values.Length);
    }

    public override bool Equals(Object obj) {
      if (obj == null) return false;
      VectorXu16 v = obj as VectorXu16;
      // Comparing with (object)null uses reference equality; the overloaded == here would call
      // back into Equals.
      if (v == (object)null)
        return false;
      return InternalEqual(this, v);
    }

    /// <summary>
    /// The operators below pick this overload because they pass a VectorXu16 from inside the class;
    /// it returns the same result as Equals(Object).
    /// </summary>
    private bool Equals(VectorXu16 other) {
      if (other == (object)null)
        return false;
      return InternalEqual(this, other);
    }

    public static bool operator ==(VectorXu16 v1, VectorXu16 v2) {
      // Two nulls are equal, and a null compared with a non-null vector is not; neither case
      // touches native code.
      if (v1 == (object)null)
          return v2 == (object)null;
      // A null v2 reaches Equals and yields false; otherwise the native comparison decides.
      return v1.Equals(v2);
    }

    public static bool operator !=(VectorXu16 v1, VectorXu16 v2) {
      if (v1 == (object)null)
          return v2 != (object)null;
      // Negates Equals and does not call InternalNotEqual.
      return !v1.Equals(v2);
    }

    public static VectorXu16 operator +(VectorXu16 v1, VectorXu16 v2) {
      return InternalPlus(v1, v2);
    }

    public static VectorXu16 operator -(VectorXu16 v1, VectorXu16 v2) {
      return InternalMinus(v1, v2);
    }

    public static VectorXu16 operator *(VectorXu16 v, ushort value) {
      return InternalMultiplies(v, value);
    }

    /// <summary>
    /// Both scalar orders route to the same helper, so 3 * v and v * 3 give the same result.
    /// </summary>
    public static VectorXu16 operator *(ushort value, VectorXu16 v) {
      return InternalMultiplies(v, value);
    }

    public static VectorXu16 operator /(VectorXu16 v, ushort value) {
      return InternalDivides(v, value);
    }

    /// <summary>
    /// Vector-by-vector multiply and divide use the second native overloads, separate from the
    /// scalar ones above.
    /// </summary>
    public static VectorXu16 operator *(VectorXu16 v1, VectorXu16 v2) {
      return InternalMultiplies(v1, v2);
    }

    public static VectorXu16 operator /(VectorXu16 v1, VectorXu16 v2) {
      return InternalDivides(v1, v2);
    }

    /// <summary>
    /// Each read or write crosses into native code through At or SetAt; an index the native side
    /// rejects comes back as the exception retrieved there.
    /// </summary>
    public ushort this[uint index] {
        get {
            return At(index);
        }
        set {
            SetAt(index, value);
        }
    }

  public static VectorXu16 CreateUniform(uint size, ushort value) {
    // The returned pointer is wrapped as owned, so disposing the result frees it.
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.VectorXu16_CreateUniform(size, value), true);
    // The native layer records an exception instead of throwing across the boundary; each call
    // checks for it and rethrows right after.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu16() : this(IOLinkPINVOKE.new_VectorXu16__SWIG_0(), true) {
    // The check runs after the handle has been stored, so a failed construction still leaves an
    // instance whose finalizer may run.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXu16(uint size) : this(IOLinkPINVOKE.new_VectorXu16__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed to the native copy as a zero handle.
  /// </summary>
  public VectorXu16(VectorXu16 other) : this(IOLinkPINVOKE.new_VectorXu16__SWIG_2(VectorXu16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXu16_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort At(uint index) {
    ushort ret = IOLinkPINVOKE.VectorXu16_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, ushort value) {
    IOLinkPINVOKE.VectorXu16_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    // Both length results come back as double even though the elements are 16-bit integers.
    double ret = IOLinkPINVOKE.VectorXu16_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXu16_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    // Returns nothing; any change lands in the native object this wrapper points to.
    IOLinkPINVOKE.VectorXu16_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXu16_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort Dot(VectorXu16 v) {
    // The result keeps the element type ushort and is not widened.
    ushort ret = IOLinkPINVOKE.VectorXu16_Dot(swigCPtr, VectorXu16.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu16 Cross(VectorXu16 v) {
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.VectorXu16_Cross(swigCPtr, VectorXu16.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs Equals and therefore both the == and != operators.
  /// </summary>
  private static bool InternalEqual(VectorXu16 v1, VectorXu16 v2) {
    bool ret = IOLinkPINVOKE.VectorXu16_InternalEqual(VectorXu16.getCPtr(v1), VectorXu16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalNotEqual(VectorXu16 v1, VectorXu16 v2) {
    bool ret = IOLinkPINVOKE.VectorXu16_InternalNotEqual(VectorXu16.getCPtr(v1), VectorXu16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu16 InternalPlus(VectorXu16 v1, VectorXu16 v2) {
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.VectorXu16_InternalPlus(VectorXu16.getCPtr(v1), VectorXu16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu16 InternalMinus(VectorXu16 v1, VectorXu16 v2) {
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.VectorXu16_InternalMinus(VectorXu16.getCPtr(v1), VectorXu16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu16 InternalMultiplies(VectorXu16 v, ushort value) {
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.VectorXu16_InternalMultiplies__SWIG_0(VectorXu16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, unlike the plus, minus and multiply helpers, so callers can also call scalar and
  /// vector division by name.
  /// </summary>
  public static VectorXu16 InternalDivides(VectorXu16 v, ushort value) {
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.VectorXu16_InternalDivides__SWIG_0(VectorXu16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu16 InternalMultiplies(VectorXu16 v1, VectorXu16 v2) {
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.VectorXu16_InternalMultiplies__SWIG_1(VectorXu16.getCPtr(v1), VectorXu16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXu16 InternalDivides(VectorXu16 v1, VectorXu16 v2) {
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.VectorXu16_InternalDivides__SWIG_1(VectorXu16.getCPtr(v1), VectorXu16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only from the params constructor, after the native vector has been sized to count.
  /// </summary>
  private unsafe void InternalCopy(ushort[] values, uint count) {
    // fixed pins the array so the garbage collector cannot move it while native code reads through
    // the pointer; for an empty array the pointer is null and count is 0.
    fixed (ushort* valuesPtr = values) {
      IOLinkPINVOKE.VectorXu16_InternalCopy(swigCPtr, (IntPtr) valuesPtr, count);
      // The check stays inside the fixed block, so the array remains pinned until both the call
      // and its error check are done.
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
