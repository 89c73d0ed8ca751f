/*
 * Wraps a native vector of unsigned 32-bit elements through a HandleRef. It forwards each
 * operation to IOLinkPINVOKE and rethrows any exception the native side records. Wrappers either
 * adopt a given pointer with an ownership flag or own a vector the native layer creates. Dispose,
 * the finalizer and swigRelease each give up that ownership once. Operators, the indexer and
 * Equals delegate to Internal helpers, which wrap each returned native vector as a new owned
 * instance. The params constructor sizes the native vector first and then copies the managed array
 * into it.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class VectorXu32 : IDisposable {
  /// <summary>
  /// Native object pointer, kept in a HandleRef so this wrapper stays alive during each P/Invoke
  /// call that uses it; it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is cleared once that responsibility
  /// ends.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts the pointer without copying; cMemoryOwn true makes this wrapper delete it on disposal.
  /// </summary>
  public VectorXu32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorXu32 obj) {
    // Maps a null wrapper to a zero handle so native functions get a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(VectorXu32 obj) {
    if (obj != null) {
      // Refuses to release a pointer this wrapper never owned.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership first means the Dispose call below only clears the handle, leaving the
      // native object alive for whoever takes the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~VectorXu32() {
    // Runs when the wrapper was never disposed, and frees the native object if it is still owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal there is nothing left for the finalizer to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal on this instance so the native delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops before the delete, so a repeat call finds nothing to free.
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXu32(swigCPtr);
        }
        // Clearing the handle in every case makes later calls skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


    /// <summary>
    /// Chains to the size constructor with values.Length, then fills the vector; new VectorXu32(10,
    /// 20) builds a size-2 vector holding 10 and 20.
    /// </summary>
    public VectorXu32 (params uint[] values) : this ((uint)values.Length) {
        InternalCopy(values, (uint)values.Length);
    }

    public override bool Equals(Object obj) {
      if (obj == null) return false;
      VectorXu32 v = obj as VectorXu32;
      // The cast to object forces a reference check; the overloaded == would call back into
      // Equals.
      if (v == (object)null)
        return false;
      return InternalEqual(this, v);
    }

    /// <summary>
    /// Picked by the operators below when the argument is statically a VectorXu32.
    /// </summary>
    private bool Equals(VectorXu32 other) {
      if (other == (object)null)
        return false;
      return InternalEqual(this, other);
    }

    public static bool operator ==(VectorXu32 v1, VectorXu32 v2) {
      // Null equals only null, which is decided without a native call.
      if (v1 == (object)null)
          return v2 == (object)null;
      // Non-null v1 delegates to Equals, which returns false for a null v2.
      return v1.Equals(v2);
    }

    public static bool operator !=(VectorXu32 v1, VectorXu32 v2) {
      if (v1 == (object)null)
          return v2 != (object)null;
      // Defined as the negation of Equals instead of through InternalNotEqual.
      return !v1.Equals(v2);
    }

    public static VectorXu32 operator +(VectorXu32 v1, VectorXu32 v2) {
      return InternalPlus(v1, v2);
    }

    public static VectorXu32 operator -(VectorXu32 v1, VectorXu32 v2) {
      return InternalMinus(v1, v2);
    }

    public static VectorXu32 operator *(VectorXu32 v, uint value) {
      return InternalMultiplies(v, value);
    }

    /// <summary>
    /// Scalar-first multiplication swaps the arguments into the same helper, so 5 * v matches v *
    /// 5.
    /// </summary>
    public static VectorXu32 operator *(uint value, VectorXu32 v) {
      return InternalMultiplies(v, value);
    }

    public static VectorXu32 operator /(VectorXu32 v, uint value) {
      return InternalDivides(v, value);
    }

    /// <summary>
    /// Uses the vector-vector native overloads, not the scalar ones.
    /// </summary>
    public static VectorXu32 operator *(VectorXu32 v1, VectorXu32 v2) {
      return InternalMultiplies(v1, v2);
    }

    public static VectorXu32 operator /(VectorXu32 v1, VectorXu32 v2) {
      return InternalDivides(v1, v2);
    }

    /// <summary>
    /// The index is a uint and every access is a native round trip through At or SetAt; errors
    /// surface through the pending-exception check there.
    /// </summary>
    public uint this[uint index] {
        get {
            return At(index);
        }
        set {
            SetAt(index, value);
        }
    }

  public static VectorXu32 CreateUniform(uint size, uint value) {
    // The result owns its native object and frees it when disposed.
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.VectorXu32_CreateUniform(size, value), true);
    // Exceptions raised natively are held as pending and rethrown here after the call returns.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu32() : this(IOLinkPINVOKE.new_VectorXu32__SWIG_0(), true) {
    // This check follows the this(...) chain, so the handle is already stored if it throws.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXu32(uint size) : this(IOLinkPINVOKE.new_VectorXu32__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing null copies from a zero handle.
  /// </summary>
  public VectorXu32(VectorXu32 other) : this(IOLinkPINVOKE.new_VectorXu32__SWIG_2(VectorXu32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXu32_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint At(uint index) {
    uint ret = IOLinkPINVOKE.VectorXu32_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, uint value) {
    IOLinkPINVOKE.VectorXu32_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    // Returned as double although the elements are uint.
    double ret = IOLinkPINVOKE.VectorXu32_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXu32_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    // Has no return value; any effect is on the wrapped native object.
    IOLinkPINVOKE.VectorXu32_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXu32_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Dot(VectorXu32 v) {
    // The result has the element type uint and is not widened.
    uint ret = IOLinkPINVOKE.VectorXu32_Dot(swigCPtr, VectorXu32.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu32 Cross(VectorXu32 v) {
    // Returns a separate owned wrapper for the native result.
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.VectorXu32_Cross(swigCPtr, VectorXu32.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only native comparison that Equals, == and != use.
  /// </summary>
  private static bool InternalEqual(VectorXu32 v1, VectorXu32 v2) {
    bool ret = IOLinkPINVOKE.VectorXu32_InternalEqual(VectorXu32.getCPtr(v1), VectorXu32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalNotEqual(VectorXu32 v1, VectorXu32 v2) {
    bool ret = IOLinkPINVOKE.VectorXu32_InternalNotEqual(VectorXu32.getCPtr(v1), VectorXu32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu32 InternalPlus(VectorXu32 v1, VectorXu32 v2) {
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.VectorXu32_InternalPlus(VectorXu32.getCPtr(v1), VectorXu32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu32 InternalMinus(VectorXu32 v1, VectorXu32 v2) {
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.VectorXu32_InternalMinus(VectorXu32.getCPtr(v1), VectorXu32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu32 InternalMultiplies(VectorXu32 v, uint value) {
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.VectorXu32_InternalMultiplies__SWIG_0(VectorXu32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public, so scalar and vector division are also callable by name, unlike the other arithmetic
  /// helpers.
  /// </summary>
  public static VectorXu32 InternalDivides(VectorXu32 v, uint value) {
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.VectorXu32_InternalDivides__SWIG_0(VectorXu32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu32 InternalMultiplies(VectorXu32 v1, VectorXu32 v2) {
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.VectorXu32_InternalMultiplies__SWIG_1(VectorXu32.getCPtr(v1), VectorXu32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXu32 InternalDivides(VectorXu32 v1, VectorXu32 v2) {
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.VectorXu32_InternalDivides__SWIG_1(VectorXu32.getCPtr(v1), VectorXu32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used only by the params constructor, which has already sized the native vector to count
  /// elements.
  /// </summary>
  private unsafe void InternalCopy(uint[] values, uint count) {
    // Pinning keeps the array at a fixed address while native code reads it; an empty array yields
    // a null pointer with count 0.
    fixed (uint* valuesPtr = values) {
      IOLinkPINVOKE.VectorXu32_InternalCopy(swigCPtr, (IntPtr) valuesPtr, count);
      // Checked before leaving the fixed block, so the array stays pinned for the whole call.
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
