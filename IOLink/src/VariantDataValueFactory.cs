/*
 * Builds native variant values from managed scalars, strings and arrays, and wraps each in a
 * VariantDataValue that owns it. Every Create overload calls its own IOLinkPINVOKE entry point and
 * turns a zero pointer into null. Otherwise it wraps the pointer with ownership set, then rethrows
 * any exception pending from the native call. Numeric array overloads pin the array for the call
 * and pass its address with a separate count; the string array overload passes the array directly.
 * The instance part only manages the lifetime of a native factory object, using the same owner and
 * handle fields as the converter.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class VariantDataValueFactory : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper for interop calls; set to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose or the finalizer must delete the native factory; cleared before the delete so
  /// it happens once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, disposing this wrapper never deletes the
  /// native factory.
  /// </summary>
  public VariantDataValueFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle instead of a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(VariantDataValueFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. Clearing the flag first makes the following Dispose
  /// zero the handle without deleting, and the saved handle is returned. Throws when this wrapper
  /// does not own the memory.
  /// </summary>
  public static HandleRef swigRelease(VariantDataValueFactory obj) {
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
  /// Runs only if Dispose was never called; it does the same cleanup.
  /// </summary>
  ~VariantDataValueFactory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make a second Dispose, or a finalizer run after it, a
    // no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_VariantDataValueFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every returned value owns its native object: the true flag means disposing or finalizing the
  /// VariantDataValue deletes it.
  /// </summary>
  public static VariantDataValue Create(byte value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_0(value);
    // A zero pointer from native code becomes null rather than a wrapper around nothing, so
    // callers must handle a null result.
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VariantDataValue Create(ushort value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_1(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uint scalar; each scalar overload goes to its own native entry point, so the managed parameter
  /// type chooses the native creation routine.
  /// </summary>
  public static VariantDataValue Create(uint value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_2(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VariantDataValue Create(ulong value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_3(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VariantDataValue Create(sbyte value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_4(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// short scalar. Passing a literal such as 5 binds to Create(int), not this overload, unless it
  /// is cast.
  /// </summary>
  public static VariantDataValue Create(short value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_5(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VariantDataValue Create(int value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_6(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VariantDataValue Create(long value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_7(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VariantDataValue Create(float value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_8(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double scalar; same null-on-zero and ownership rules as the other Create overloads.
  /// </summary>
  public static VariantDataValue Create(double value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_9(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String scalar; the managed string goes to the interop declaration unchanged.
  /// </summary>
  public static VariantDataValue Create(string value) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_10(value);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// count is passed as given and not compared with values.Length here. Create(new byte[4], 2)
  /// hands native code the address of 4 bytes and a count of 2.
  /// </summary>
  public static VariantDataValue Create(byte[] values, uint count) {
    unsafe {
      // The pin keeps the array in place for the native call only. A null or empty array gives a
      // zero pointer, so native code receives that zero address with whatever count was supplied.
      fixed (byte* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_12((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  public static VariantDataValue Create(ushort[] values, uint count) {
    unsafe {
      fixed (ushort* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_13((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  public static VariantDataValue Create(uint[] values, uint count) {
    unsafe {
      fixed (uint* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_14((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// ulong array; the wrapper and exception check are inside the fixed block, so the array stays
  /// pinned until the call returns.
  /// </summary>
  public static VariantDataValue Create(ulong[] values, uint count) {
    unsafe {
      fixed (ulong* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_15((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  public static VariantDataValue Create(sbyte[] values, uint count) {
    unsafe {
      fixed (sbyte* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_16((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  public static VariantDataValue Create(short[] values, uint count) {
    unsafe {
      fixed (short* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_17((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// int array; the same pinning and count rules as the byte overload apply.
  /// </summary>
  public static VariantDataValue Create(int[] values, uint count) {
    unsafe {
      fixed (int* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_18((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  public static VariantDataValue Create(long[] values, uint count) {
    unsafe {
      fixed (long* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_19((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  public static VariantDataValue Create(float[] values, uint count) {
    unsafe {
      fixed (float* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_20((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// double array; the pointer is passed as an untyped IntPtr with the caller's count.
  /// </summary>
  public static VariantDataValue Create(double[] values, uint count) {
    unsafe {
      fixed (double* pValues = values) {
        IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_21((IntPtr)pValues, count);
        VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// String arrays are not pinned: the array itself goes to the interop declaration with the
  /// caller's count, and a zero result again becomes null.
  /// </summary>
  public static VariantDataValue Create(string[] values, uint count) {
    IntPtr cPtr = IOLinkPINVOKE.VariantDataValueFactory_Create__SWIG_22(values, count);
    VariantDataValue ret = (cPtr == IntPtr.Zero) ? null : new VariantDataValue(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
