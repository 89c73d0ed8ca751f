/*
 * Wraps a native vector of unsigned 64-bit values held behind a handle, forwarding its vector
 * operations to IOLinkPINVOKE functions and rethrowing any exception the native side left pending
 * after each call. When swigCMemOwn is true the wrapper owns the native object, and Dispose or the
 * finalizer deletes it once and zeroes the handle. Operators, the indexer and equality go through
 * the Internal helpers, and each result vector is wrapped as owned, so callers must dispose it.
 * The params constructor first allocates a vector of the right size, then copies the managed array
 * into it through a pinned pointer.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class VectorXu64 : IDisposable {
  /// <summary>
  /// Native object address paired with this wrapper so the wrapper stays reachable during a
  /// P/Invoke call; it becomes IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; false for borrowed pointers or after
  /// ownership was released.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, disposing never deletes it, so the
  /// caller keeps responsibility for it.
  /// </summary>
  public VectorXu64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper maps to a zero handle, so native code
  /// receives a null pointer instead of the wrapper throwing.
  /// </summary>
  public static HandleRef getCPtr(VectorXu64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller by clearing the flag before Dispose, so the native object
  /// survives while this wrapper is left with a zero handle. It throws if the wrapper never owned
  /// the memory, because the returned pointer would otherwise be handed out as owned and could be
  /// deleted twice.
  /// </summary>
  public static HandleRef swigRelease(VectorXu64 obj) {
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
  /// Runs only for wrappers never disposed; Dispose(bool) does the same work whether disposing is
  /// true or false.
  /// </summary>
  ~VectorXu64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already freed, so finalization would only repeat a no-op check.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal on this instance; after the first call the handle is zero, so a second
    // call does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete so no later call can delete the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXu64(swigCPtr);
        }
        // Reset even for non-owned pointers so later calls pass null instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// Example: new VectorXu64(1, 2, 3) allocates a native vector of size 3 through the uint
/// constructor, then copies 1, 2 and 3 into it. A null array throws when values.Length is read,
/// before any native call.
/// </summary>
public VectorXu64(params ulong[] values) : this((uint)values.Length) {
    InternalCopy(values, (uint)values.Length);
}


  /// <summary>
  /// Compares contents through native code rather than references; null and objects of other types
  /// are unequal.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    VectorXu64 p = obj as VectorXu64;
    if ((object)p == null)
      return false;
    return InternalEqual(this, p);
  }

  private bool Equals(VectorXu64 other) {
    if ((object)other == null)
      return false;

    return InternalEqual(this, other);
  }

/// <summary>
/// The casts to object avoid recursing into this operator; two nulls are equal, and exactly one
/// null is unequal.
/// </summary>
public static bool operator ==(VectorXu64 v1, VectorXu64 v2) {
    if ((object)v1 == null)
        return (object)v2 == null;
    return v1.Equals(v2);
}

public static bool operator !=(VectorXu64 v1, VectorXu64 v2) {
    if ((object)v1 == null)
        return (object)v2 != null;
    return !v1.Equals(v2);
}

public static VectorXu64 operator +(VectorXu64 v1, VectorXu64 v2) {
    return InternalPlus(v1, v2);
}

public static VectorXu64 operator -(VectorXu64 v1, VectorXu64 v2) {
    return InternalMinus(v1, v2);
}

public static VectorXu64 operator *(VectorXu64 v, ulong value) {
    return InternalMultiplies(v, value);
}

/// <summary>
/// Both operand orders call the same native routine, so scalar multiplication gives the same result
/// either way.
/// </summary>
public static VectorXu64 operator *(ulong value, VectorXu64 v) {
    return InternalMultiplies(v, value);
}

public static VectorXu64 operator /(VectorXu64 v, ulong value) {
    return InternalDivides(v, value);
}

public static VectorXu64 operator *(VectorXu64 v1, VectorXu64 v2) {
    return InternalMultiplies(v1, v2);
}

public static VectorXu64 operator /(VectorXu64 v1, VectorXu64 v2) {
    return InternalDivides(v1, v2);
}

/// <summary>
/// Index range errors come from At and SetAt and surface as the rethrown pending exception.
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
public static VectorXu64 CreateUniform(uint size, ulong value) {
    // The returned wrapper owns the new native vector and must be disposed.
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.VectorXu64_CreateUniform(size, value), true);
    // The native side records an error instead of throwing, and this rethrows it if one is set;
    // the same check follows every native call below.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu64() : this(IOLinkPINVOKE.new_VectorXu64__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXu64(uint size) : this(IOLinkPINVOKE.new_VectorXu64__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other passes a zero handle to the native copy constructor.
  /// </summary>
  public VectorXu64(VectorXu64 other) : this(IOLinkPINVOKE.new_VectorXu64__SWIG_2(VectorXu64.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXu64_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong At(uint index) {
    ulong ret = IOLinkPINVOKE.VectorXu64_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, ulong value) {
    IOLinkPINVOKE.VectorXu64_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.VectorXu64_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXu64_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.VectorXu64_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXu64_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns ulong, unlike SquaredLength and Length, which return double.
  /// </summary>
  public ulong Dot(VectorXu64 v) {
    ulong ret = IOLinkPINVOKE.VectorXu64_Dot(swigCPtr, VectorXu64.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a new owned vector; the null handling of v follows getCPtr.
  /// </summary>
  public VectorXu64 Cross(VectorXu64 v) {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.VectorXu64_Cross(swigCPtr, VectorXu64.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(VectorXu64 v1, VectorXu64 v2) {
    bool ret = IOLinkPINVOKE.VectorXu64_InternalEqual(VectorXu64.getCPtr(v1), VectorXu64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalNotEqual(VectorXu64 v1, VectorXu64 v2) {
    bool ret = IOLinkPINVOKE.VectorXu64_InternalNotEqual(VectorXu64.getCPtr(v1), VectorXu64.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu64 InternalPlus(VectorXu64 v1, VectorXu64 v2) {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.VectorXu64_InternalPlus(VectorXu64.getCPtr(v1), VectorXu64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu64 InternalMinus(VectorXu64 v1, VectorXu64 v2) {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.VectorXu64_InternalMinus(VectorXu64.getCPtr(v1), VectorXu64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu64 InternalMultiplies(VectorXu64 v, ulong value) {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.VectorXu64_InternalMultiplies__SWIG_0(VectorXu64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXu64 InternalDivides(VectorXu64 v, ulong value) {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.VectorXu64_InternalDivides__SWIG_0(VectorXu64.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu64 InternalMultiplies(VectorXu64 v1, VectorXu64 v2) {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.VectorXu64_InternalMultiplies__SWIG_1(VectorXu64.getCPtr(v1), VectorXu64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXu64 InternalDivides(VectorXu64 v1, VectorXu64 v2) {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.VectorXu64_InternalDivides__SWIG_1(VectorXu64.getCPtr(v1), VectorXu64.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// fixed pins the array so the garbage collector cannot move it while native code reads count
/// elements from the pointer. Here count is always the array length passed in by the params
/// constructor.
/// </summary>
private unsafe void InternalCopy(ulong[] values, uint count) {
    fixed (ulong* swig_ptrTo_values = values) {
      IOLinkPINVOKE.VectorXu64_InternalCopy(swigCPtr, (IntPtr)swig_ptrTo_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
