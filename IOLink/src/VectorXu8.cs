/*
 * Wraps a native byte vector behind a handle, so every read, write and arithmetic step is a call
 * through IOLinkPINVOKE on that handle, followed by a check that throws any exception the native
 * side left pending. A wrapper either adopts an existing pointer, with a flag saying whether it
 * owns it, or asks the native side for a new vector, which it then owns. Operators, CreateUniform
 * and Cross return fresh owned wrappers. Dispose, the finalizer and swigRelease decide whether the
 * native vector is deleted or handed off.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class VectorXu8 : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// uses it; reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; cleared before deletion or hand-off so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public VectorXu8(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
  /// wrapper throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(VectorXu8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native vector to the caller and requires ownership, else an ApplicationException is
  /// thrown. The flag is cleared before Dispose, so Dispose only forgets the handle without
  /// deleting, and the returned handle still points at live native memory.
  /// </summary>
  public static HandleRef swigRelease(VectorXu8 obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; an owned native
  /// vector is freed the same way.
  /// </summary>
  ~VectorXu8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check turn repeated or concurrent Dispose calls after the first
    // into no-ops; a non-owning wrapper only forgets the pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXu8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a native vector sized to the array, then copies the bytes in: new VectorXu8(1, 2, 3)
  /// creates size 3 and copies 3 bytes. An empty array gives size 0 and a count of 0.
  /// </summary>
  public VectorXu8(params byte[] values) : this(Convert.ToUInt32(values.Length)) {
    InternalCopy(values, Convert.ToUInt32(values.Length));
  }

  /// <summary>
  /// Equality of contents is decided natively by InternalEqual; a null or non-VectorXu8 argument is
  /// unequal without any native call.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    VectorXu8 v = obj as VectorXu8;
    if (v == null)
      return false;
    return InternalEqual(this, v);
  }

  private bool Equals(VectorXu8 other) {
    if(other == null)
      return false;
    return InternalEqual(this, other);
  }

  /// <summary>
  /// Two null references compare equal and one null is unequal; otherwise the private
  /// Equals(VectorXu8) overload is chosen and compares natively.
  /// </summary>
  public static bool operator==(VectorXu8 v1, VectorXu8 v2) {
    if(ReferenceEquals(v1, null))
      return ReferenceEquals(v2, null);
    return v1.Equals(v2);
  }

  public static bool operator!=(VectorXu8 v1, VectorXu8 v2) {
    if (ReferenceEquals(v1, null))
      return !ReferenceEquals(v2, null);
    return !v1.Equals(v2);
  }

  public static VectorXu8 operator+(VectorXu8 v1, VectorXu8 v2) {
    return InternalPlus(v1, v2);
  }

  public static VectorXu8 operator-(VectorXu8 v1, VectorXu8 v2) {
    return InternalMinus(v1, v2);
  }

  /// <summary>
  /// Both operand orders forward to the same native call, so v * 3 and 3 * v give the same result,
  /// each a new owned vector.
  /// </summary>
  public static VectorXu8 operator*(VectorXu8 v, byte value) {
    return InternalMultiplies(v, value);
  }

  public static VectorXu8 operator*(byte value, VectorXu8 v) {
    return InternalMultiplies(v, value);
  }

  public static VectorXu8 operator/(VectorXu8 v, byte value) {
    return InternalDivides(v, value);
  }

  public static VectorXu8 operator*(VectorXu8 v1, VectorXu8 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static VectorXu8 operator/(VectorXu8 v1, VectorXu8 v2) {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Each index access is a separate native call through At or SetAt; any error the native side
  /// records for an index surfaces through their pending-exception check.
  /// </summary>
  public byte this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  /// <summary>
  /// The returned wrapper owns the new native vector and must be disposed to free it promptly.
  /// </summary>
  public static VectorXu8 CreateUniform(uint size, byte value) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.VectorXu8_CreateUniform(size, value), true);
    // If the native call recorded an exception it is thrown here, and the wrapper built on the
    // line above is never returned to the caller.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXu8() : this(IOLinkPINVOKE.new_VectorXu8__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXu8(uint size) : this(IOLinkPINVOKE.new_VectorXu8__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other vector's handle for a native copy; a null argument passes a zero handle.
  /// </summary>
  public VectorXu8(VectorXu8 other) : this(IOLinkPINVOKE.new_VectorXu8__SWIG_2(VectorXu8.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXu8_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte At(uint index) {
    byte ret = IOLinkPINVOKE.VectorXu8_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, byte value) {
    IOLinkPINVOKE.VectorXu8_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    double ret = IOLinkPINVOKE.VectorXu8_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXu8_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    IOLinkPINVOKE.VectorXu8_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXu8_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte Dot(VectorXu8 v) {
    byte ret = IOLinkPINVOKE.VectorXu8_Dot(swigCPtr, VectorXu8.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a new owned vector; v's handle is passed as is, which is zero when v is null.
  /// </summary>
  public VectorXu8 Cross(VectorXu8 v) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.VectorXu8_Cross(swigCPtr, VectorXu8.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(VectorXu8 v1, VectorXu8 v2) {
    bool ret = IOLinkPINVOKE.VectorXu8_InternalEqual(VectorXu8.getCPtr(v1), VectorXu8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalNotEqual(VectorXu8 v1, VectorXu8 v2) {
    bool ret = IOLinkPINVOKE.VectorXu8_InternalNotEqual(VectorXu8.getCPtr(v1), VectorXu8.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs operator+; the native result is adopted with ownership, so each sum is a separate vector
  /// for the caller to dispose.
  /// </summary>
  private static VectorXu8 InternalPlus(VectorXu8 v1, VectorXu8 v2) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.VectorXu8_InternalPlus(VectorXu8.getCPtr(v1), VectorXu8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu8 InternalMinus(VectorXu8 v1, VectorXu8 v2) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.VectorXu8_InternalMinus(VectorXu8.getCPtr(v1), VectorXu8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu8 InternalMultiplies(VectorXu8 v, byte value) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.VectorXu8_InternalMultiplies__SWIG_0(VectorXu8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXu8 InternalDivides(VectorXu8 v, byte value) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.VectorXu8_InternalDivides__SWIG_0(VectorXu8.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXu8 InternalMultiplies(VectorXu8 v1, VectorXu8 v2) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.VectorXu8_InternalMultiplies__SWIG_1(VectorXu8.getCPtr(v1), VectorXu8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXu8 InternalDivides(VectorXu8 v1, VectorXu8 v2) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.VectorXu8_InternalDivides__SWIG_1(VectorXu8.getCPtr(v1), VectorXu8.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pins the managed array so its address stays fixed while the native side reads count bytes; the
  /// pointer is valid only until the fixed block exits.
  /// </summary>
  private void InternalCopy(byte[] values, uint count) {
    unsafe {
    fixed (byte *swig_ptrTo_values = values) {
      IOLinkPINVOKE.VectorXu8_InternalCopy(swigCPtr, (IntPtr)swig_ptrTo_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
  }
}

}
