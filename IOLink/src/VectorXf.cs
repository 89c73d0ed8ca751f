/*
 * Wraps a native vector of floats behind a handle, sending every access, arithmetic and comparison
 * call through IOLinkPINVOKE and rethrowing any exception the native side left pending right after
 * the call. Each wrapper holds a pointer plus an ownership flag, and only owning wrappers delete
 * the native object when disposed or finalized. Every operator, factory and copy result comes back
 * as a new owning wrapper. Elements and Dot are float, while SquaredLength and Length return
 * double.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class VectorXf : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call uses the pointer; it is reset to a
  /// zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose and swigRelease clear it so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass true only when no other code will free it, since
  /// disposal then deletes it.
  /// </summary>
  public VectorXf(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(VectorXf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes this
  /// wrapper's handle without deleting, and the handle captured beforehand is returned. Throws when
  /// this wrapper does not own its memory; a null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(VectorXf obj) {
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
  /// Runs only for wrappers that were never disposed, and frees owned native memory there.
  /// </summary>
  ~VectorXf() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents a second pass through Dispose(false) from the finalizer.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent disposal. Once the handle is zeroed, later calls do nothing, so
  /// disposing twice is harmless; a non-owning wrapper just drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so this object can never issue a second delete.
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VectorXf(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Sizes the native vector first, then copies the values in; for example (1f, 2f) allocates size
  /// 2 and copies 2 floats. A call with no arguments binds to the parameterless constructor
  /// instead, and a null array throws when its Length is read.
  /// </summary>
  public VectorXf(params float[] values) : this((uint)values.Length)
  {
    InternalCopy(values, (uint)values.Length);
  }

  /// <summary>
  /// Equality is decided natively; null or anything that is not a VectorXf compares unequal.
  /// </summary>
  public override bool Equals(object obj)
  {
    if(obj == null)
      return false;

    VectorXf p = obj as VectorXf;
    if((object)p == null)
      return false;

    return InternalEqual(this, p);
  }

  /// <summary>
  /// The operators below bind to this overload, since it is accessible inside the class and a
  /// closer match than Equals(object).
  /// </summary>
  private bool Equals(VectorXf other)
  {
    if((object)other == null)
      return false;

    return InternalEqual(this, other);
  }

  public static bool operator == (VectorXf v1, VectorXf v2)
  {
    // If the first is null, they are equal only when the second is null too.
    if((object)v1 == null)
      return (object)v2 == null;

    // Here v1 is non-null, so a null v2 makes Equals return false.
    return v1.Equals(v2);
  }

  public static bool operator != (VectorXf v1, VectorXf v2)
  {
    // If the first is null, they differ only when the second is not null.
    if((object)v1 == null)
      return (object)v2 != null;

    return !v1.Equals(v2);
  }

  /// <summary>
  /// Each operator returns a new owning vector built from the native result and leaves its operands
  /// unchanged.
  /// </summary>
  public static VectorXf operator + (VectorXf v1, VectorXf v2)
  {
    return InternalPlus(v1, v2);
  }

  public static VectorXf operator - (VectorXf v1, VectorXf v2)
  {
    return InternalMinus(v1, v2);
  }

  public static VectorXf operator * (VectorXf v, float value)
  {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Both scalar orders reach the same helper, so 2f * v and v * 2f give the same result.
  /// </summary>
  public static VectorXf operator * (float value, VectorXf v)
  {
    return InternalMultiplies(v, value);
  }

  public static VectorXf operator / (VectorXf v, float value)
  {
    return InternalDivides(v, value);
  }

  /// <summary>
  /// Vector-by-vector * and / use the two-vector native overloads, not the scalar ones above.
  /// </summary>
  public static VectorXf operator * (VectorXf v1, VectorXf v2)
  {
    return InternalMultiplies(v1, v2);
  }

  public static VectorXf operator / (VectorXf v1, VectorXf v2)
  {
    return InternalDivides(v1, v2);
  }

  /// <summary>
  /// Every get or set is its own native call; any error recorded natively surfaces as the rethrown
  /// pending exception.
  /// </summary>
  public float this[uint index] {
    get {
      return At(index);
    }
    set {
      SetAt(index, value);
    }
  }

  public static VectorXf CreateUniform(uint size, float value) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.VectorXf_CreateUniform(size, value), true);
    // The check runs after wrapping, so the new native object is already owned by ret, and its
    // finalizer frees it if an exception is thrown.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXf() : this(IOLinkPINVOKE.new_VectorXf__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorXf(uint size) : this(IOLinkPINVOKE.new_VectorXf__SWIG_1(size), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side copies other; a null other reaches it as a zero handle.
  /// </summary>
  public VectorXf(VectorXf other) : this(IOLinkPINVOKE.new_VectorXf__SWIG_2(VectorXf.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = IOLinkPINVOKE.VectorXf_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float At(uint index) {
    float ret = IOLinkPINVOKE.VectorXf_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, float value) {
    IOLinkPINVOKE.VectorXf_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns double although the elements are float.
  /// </summary>
  public double SquaredLength() {
    double ret = IOLinkPINVOKE.VectorXf_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.VectorXf_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place, unlike the operators, which return new vectors.
  /// </summary>
  public void Normalize() {
    IOLinkPINVOKE.VectorXf_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.VectorXf_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Length, the dot product comes back as float.
  /// </summary>
  public float Dot(VectorXf v) {
    float ret = IOLinkPINVOKE.VectorXf_Dot(swigCPtr, VectorXf.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VectorXf Cross(VectorXf v) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.VectorXf_Cross(swigCPtr, VectorXf.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(VectorXf v1, VectorXf v2) {
    bool ret = IOLinkPINVOKE.VectorXf_InternalEqual(VectorXf.getCPtr(v1), VectorXf.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native inequality check, separate from the != operator, which negates Equals instead.
  /// </summary>
  public static bool InternalNotEqual(VectorXf v1, VectorXf v2) {
    bool ret = IOLinkPINVOKE.VectorXf_InternalNotEqual(VectorXf.getCPtr(v1), VectorXf.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXf InternalPlus(VectorXf v1, VectorXf v2) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.VectorXf_InternalPlus(VectorXf.getCPtr(v1), VectorXf.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXf InternalMinus(VectorXf v1, VectorXf v2) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.VectorXf_InternalMinus(VectorXf.getCPtr(v1), VectorXf.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXf InternalMultiplies(VectorXf v, float value) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.VectorXf_InternalMultiplies__SWIG_0(VectorXf.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXf InternalDivides(VectorXf v, float value) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.VectorXf_InternalDivides__SWIG_0(VectorXf.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static VectorXf InternalMultiplies(VectorXf v1, VectorXf v2) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.VectorXf_InternalMultiplies__SWIG_1(VectorXf.getCPtr(v1), VectorXf.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VectorXf InternalDivides(VectorXf v1, VectorXf v2) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.VectorXf_InternalDivides__SWIG_1(VectorXf.getCPtr(v1), VectorXf.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fixed pins the array so the garbage collector cannot move it while native code reads count
  /// elements from its address; the exception check stays inside the pinned block.
  /// </summary>
  unsafe private void InternalCopy(float[] values, uint count) {
    fixed (float* swig_ptrTo_values = values) {
      IOLinkPINVOKE.VectorXf_InternalCopy(swigCPtr, (IntPtr)swig_ptrTo_values, count);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
