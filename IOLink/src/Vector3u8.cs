/*
 * Wraps a native three-component vector of byte values. Each operation goes through a HandleRef to
 * a matching IOLinkPINVOKE function. The handle is released according to swigCMemOwn by Dispose,
 * the finalizer or swigRelease, and only an owned pointer is deleted natively. After every native
 * call, a pending native error is turned into a thrown managed exception. Operators, CreateUniform
 * and Cross return new wrappers that own their native result.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

  public class Vector3u8 : IDisposable {
    /// <summary>
    /// Native pointer for this vector. It is set to a zero handle once the vector is disposed or
    /// released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether disposal deletes the native object (true) or only forgets the pointer
    /// (false).
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps a pointer obtained elsewhere. With cMemoryOwn false the wrapper never deletes it.
    /// </summary>
    public Vector3u8(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null wrapper instead of throwing, so native functions receive a
    /// null pointer.
    /// </summary>
    public static HandleRef getCPtr(Vector3u8 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership of the native pointer to the caller. It throws ApplicationException when
    /// this wrapper does not own the pointer, and it returns a zero handle for null.
    /// </summary>
    public static HandleRef swigRelease(Vector3u8 obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // Dropping ownership before Dispose keeps Dispose from deleting the pointer that is about
        // to be returned. Dispose still zeroes the handle, so the wrapper stops using it.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~Vector3u8() {
      // Releases the native object for wrappers that were never disposed explicitly.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // The native object is released already, so the finalizer need not run.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Calls are serialized by the lock. Clearing the flag before the delete and zeroing the
      // handle afterwards make repeated calls harmless, because they see a zero handle and skip
      // everything.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            IOLinkPINVOKE.delete_Vector3u8(swigCPtr);
          }
          // Runs for both owned and borrowed pointers, so afterwards the wrapper refers to
          // nothing.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The default constructor runs first, creating the native vector, and then the input length
    /// must equal Size(). For example, if Size() reports 3, new Vector3u8(4, 5, 6) copies the three
    /// bytes, while four values throw ArgumentException.
    /// </summary>
    public Vector3u8(params byte[] values) : this() {
      if (values.Length != (int)Size())
          throw new System.ArgumentException("Invalid values count for Vector3u8", "values");
      InternalCopy(values, (byte)values.Length);
    }

    /// <summary>
    /// Returns false for null or for objects that are not Vector3u8, and otherwise asks native code
    /// to compare contents.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null)
          return false;

      Vector3u8 cast = obj as Vector3u8;
      // The cast to object makes this a reference test, so the overloaded == operator is not
      // invoked recursively.
      if ((object)cast == null)
          return false;

      return InternalEqual(this, cast);
    }

    /// <summary>
    /// Picked by operator == for Vector3u8 operands. A null other yields false.
    /// </summary>
    private bool Equals(Vector3u8 other) {
      if ((object)other != null)
          return InternalEqual(this, other);
      return false;
    }

    /// <summary>
    /// Null equals null, and null never equals a non-null vector. Otherwise the contents are
    /// compared natively.
    /// </summary>
    public static bool operator ==(Vector3u8 v1, Vector3u8 v2) {
      if ((object)v1 == null)
          return (object)v2 == null;
      return v1.Equals(v2);
    }

    public static bool operator !=(Vector3u8 v1, Vector3u8 v2) {
      if ((object)v1 == null)
          return (object)v2 != null;
      return !v1.Equals(v2);
    }

    /// <summary>
    /// Each arithmetic operator produces a new Vector3u8 that owns the native result.
    /// </summary>
    public static Vector3u8 operator +(Vector3u8 v1, Vector3u8 v2) {
      return InternalPlus(v1, v2);
    }

    public static Vector3u8 operator -(Vector3u8 v1, Vector3u8 v2) {
      return InternalMinus(v1, v2);
    }

    public static Vector3u8 operator *(Vector3u8 v, byte value) {
      return InternalMultiplies(v, value);
    }

    /// <summary>
    /// Both operand orders call the same helper, so (byte)2 * v and v * (byte)2 agree.
    /// </summary>
    public static Vector3u8 operator *(byte value, Vector3u8 v) {
      return InternalMultiplies(v, value);
    }

    public static Vector3u8 operator /(Vector3u8 v, byte value) {
      return InternalDivides(v, value);
    }

    /// <summary>
    /// The vector-by-vector forms use the __SWIG_1 native functions, and the scalar forms use
    /// __SWIG_0.
    /// </summary>
    public static Vector3u8 operator *(Vector3u8 v1, Vector3u8 v2) {
      return InternalMultiplies(v1, v2);
    }

    public static Vector3u8 operator /(Vector3u8 v1, Vector3u8 v2) {
      return InternalDivides(v1, v2);
    }

    /// <summary>
    /// Comparison semantics come from native code. Only the two handles are passed, and null
    /// operands arrive as zero handles.
    /// </summary>
    public static bool operator <(Vector3u8 v1, Vector3u8 v2) {
      return InternalLess(v1, v2);
    }

    public static bool operator <=(Vector3u8 v1, Vector3u8 v2) {
      return InternalLessEqual(v1, v2);
    }

    public static bool operator >(Vector3u8 v1, Vector3u8 v2) {
      return InternalGreater(v1, v2);
    }

    public static bool operator >=(Vector3u8 v1, Vector3u8 v2) {
      return InternalGreaterEqual(v1, v2);
    }

    /// <summary>
    /// The indexer reads and writes through At and SetAt. The uint index rules out negative values,
    /// and native errors for an index come back as exceptions from those methods.
    /// </summary>
    public byte this[uint index]
    {
      get {
          return At(index);
      }
      set {
          SetAt(index, value);
      }
    }

    /// <summary>
    /// Returns an owned vector created natively from one byte value.
    /// </summary>
    public static Vector3u8 CreateUniform(byte value) {
      Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Vector3u8_CreateUniform(value), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vector3u8() : this(IOLinkPINVOKE.new_Vector3u8__SWIG_0(), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Converts a VectorXu8 into an owned native vector. A null other becomes a zero handle.
    /// </summary>
    public Vector3u8(VectorXu8 other) : this(IOLinkPINVOKE.new_Vector3u8__SWIG_1(VectorXu8.getCPtr(other)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the conversion above, but also passes a padding byte to the native side.
    /// </summary>
    public Vector3u8(VectorXu8 other, byte padding) : this(IOLinkPINVOKE.new_Vector3u8__SWIG_2(VectorXu8.getCPtr(other), padding), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native object from other's handle. This wrapper alone owns and deletes it.
    /// </summary>
    public Vector3u8(Vector3u8 other) : this(IOLinkPINVOKE.new_Vector3u8__SWIG_3(Vector3u8.getCPtr(other)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Element count from the native side. The params constructor checks input length against it.
    /// </summary>
    public uint Size() {
      uint ret = IOLinkPINVOKE.Vector3u8_Size(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public byte At(uint index) {
      byte ret = IOLinkPINVOKE.Vector3u8_At(swigCPtr, index);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetAt(uint index, byte value) {
      IOLinkPINVOKE.Vector3u8_SetAt(swigCPtr, index, value);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Although the components are bytes, the squared length and the length come back as double.
    /// </summary>
    public double SquaredLength() {
      double ret = IOLinkPINVOKE.Vector3u8_SquaredLength(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Length() {
      double ret = IOLinkPINVOKE.Vector3u8_Length(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Updates this vector in place via its native handle.
    /// </summary>
    public void Normalize() {
      IOLinkPINVOKE.Vector3u8_Normalize(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public override string ToString() {
      string ret = IOLinkPINVOKE.Vector3u8_ToString(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public byte Dot(Vector3u8 v) {
      byte ret = IOLinkPINVOKE.Vector3u8_Dot(swigCPtr, Vector3u8.getCPtr(v));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a separately owned wrapper that should be disposed on its own.
    /// </summary>
    public Vector3u8 Cross(Vector3u8 v) {
      Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Vector3u8_Cross(swigCPtr, Vector3u8.getCPtr(v)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static bool InternalEqual(Vector3u8 v1, Vector3u8 v2) {
      bool ret = IOLinkPINVOKE.Vector3u8_InternalEqual(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Vector3u8 InternalPlus(Vector3u8 v1, Vector3u8 v2) {
      Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Vector3u8_InternalPlus(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Vector3u8 InternalMinus(Vector3u8 v1, Vector3u8 v2) {
      Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Vector3u8_InternalMinus(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Vector3u8 InternalMultiplies(Vector3u8 v, byte value) {
      Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Vector3u8_InternalMultiplies__SWIG_0(Vector3u8.getCPtr(v), value), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Public helper used by the scalar / operator, and callable directly as well.
    /// </summary>
    public static Vector3u8 InternalDivides(Vector3u8 v, byte value) {
      Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Vector3u8_InternalDivides__SWIG_0(Vector3u8.getCPtr(v), value), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private static Vector3u8 InternalMultiplies(Vector3u8 v1, Vector3u8 v2) {
      Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Vector3u8_InternalMultiplies__SWIG_1(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Vector3u8 InternalDivides(Vector3u8 v1, Vector3u8 v2) {
      Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Vector3u8_InternalDivides__SWIG_1(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2)), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool InternalLess(Vector3u8 v1, Vector3u8 v2) {
      bool ret = IOLinkPINVOKE.Vector3u8_InternalLess(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool InternalLessEqual(Vector3u8 v1, Vector3u8 v2) {
      bool ret = IOLinkPINVOKE.Vector3u8_InternalLessEqual(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool InternalGreater(Vector3u8 v1, Vector3u8 v2) {
      bool ret = IOLinkPINVOKE.Vector3u8_InternalGreater(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool InternalGreaterEqual(Vector3u8 v1, Vector3u8 v2) {
      bool ret = IOLinkPINVOKE.Vector3u8_InternalGreaterEqual(Vector3u8.getCPtr(v1), Vector3u8.getCPtr(v2));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void InternalCopy(byte[] values, uint count) {
      unsafe
      {
        // Pinning with fixed keeps the garbage collector from relocating the array while native
        // code reads it. Because the pointer is valid only inside the block, the call and the
        // pending check stay inside it.
        fixed (byte *ptr_values = values) {
          IOLinkPINVOKE.Vector3u8_InternalCopy(swigCPtr, (IntPtr)ptr_values, count);
          if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        }
      }
    }
  }
}
