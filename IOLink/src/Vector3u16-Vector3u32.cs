/*
 * Wraps native three-element vectors of 16-bit and 32-bit unsigned integers. Each managed object
 * holds a handle to a native object that IOLinkPINVOKE creates, reads, updates and deletes. Each
 * operation that returns a vector calls the native library, wraps the returned pointer in a new
 * owning wrapper, then checks SWIGPendingException and rethrows any error the native side recorded
 * during that call. Arithmetic, comparison and equality operators forward to static Internal
 * helpers, so equality compares element values natively rather than by reference. Native memory is
 * owned per wrapper, and ownership ends in Dispose, in the finalizer, or by handing it off through
 * swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink
{

/// <summary>
/// Managed wrapper around one native Vector3u16. Element storage lives on the native side, so every
/// read or write is a call through IOLinkPINVOKE.
/// </summary>
public class Vector3u16 : System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. After disposal it holds IntPtr.Zero, which is how
  /// Dispose knows a later call has nothing left to do.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is false for borrowed pointers and
  /// after swigRelease or Dispose has run.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer as is. Pass true for cMemoryOwn only when this wrapper should
  /// delete the object; otherwise the native object is never deleted through this wrapper.
  /// </summary>
  public Vector3u16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null obj becomes a zero handle instead of causing a NullReferenceException, so native calls
  /// can receive a null wrapper and decide what to do with it.
  /// </summary>
  public static HandleRef getCPtr(Vector3u16 obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller, who then becomes responsible for deleting it. A null
  /// obj gives a zero handle back.
  /// </summary>
  public static HandleRef swigRelease(Vector3u16 obj) {
    if ((object)obj != null) {
      // Only an owning wrapper can give ownership away. Releasing a borrowed pointer throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle and does not delete
      // the object whose pointer is about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs when the garbage collector finalizes a wrapper that was never disposed, and frees any
  /// native memory it still owns.
  /// </summary>
  ~Vector3u16() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit disposal has already freed everything, so the finalizer is suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two threads, or Dispose and the finalizer, from both deleting the same native
  /// object. A zero handle means an earlier call already finished.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Because the flag is cleared before the delete call, running this again cannot repeat
          // the delete.
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Vector3u16(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
        // null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  //
  // A constructor overload to initialize with (implicitly converted) values
  //
  public Vector3u16(params ushort[] values) : this() {
    // this() has already created a native vector, so the count is checked against that object's
    // native Size(). Any other number of values throws ArgumentException.
    if (values.Length != Size())
      throw new System.ArgumentException("Invalid values count for Vector3u16", "values");

    // Copies the checked values into the native vector created by this(). At this point count
    // equals Size().
    InternalCopy(values, (byte)values.Length);
  }

  //
  // Equality test to compare one Vector3u16 instance to another
  //
  public override bool Equals (object obj) {
    // A null argument is never equal, whatever this vector holds.
    if (obj == null)
      return false;
    // as gives null for any other type, so other wrappers such as Vector3u32 are never equal to
    // this one.
    Vector3u16 v = obj as Vector3u16;
    if ((object)v == null) {
      // obj was not of a Vector3u16 type
      return false;
    }
    // Compares element values natively, so two distinct wrappers with the same elements are equal.
    return InternalEqual(this, v);
  }

  /// <summary>
  /// Typed overload that the operators below select when the argument's static type is Vector3u16.
  /// </summary>
  private bool Equals (Vector3u16 other) {
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  public static bool operator == (Vector3u16 v1, Vector3u16 v2) {
    // The cast to object tests for null by reference, because == here would call this operator
    // again. Both null gives true; v1 null alone gives false.
    if ((object)v1 == null) // handle v1 being null
      return ((object)v2 == null);
    // When v1 is not null, a null v2 makes the typed Equals return false.
    return v1.Equals(v2);
  }

  public static bool operator != (Vector3u16 v1, Vector3u16 v2) {
    // Mirrors operator ==. A null v1 differs from v2 exactly when v2 is not null.
    if ((object)v1 == null) // handle v1 being null
      return ((object)v2 != null);
    return !v1.Equals(v2);
  }

  //
  // Operator overload to compute the sum of two Vector3u16 instances
  //
  public static Vector3u16 operator + (Vector3u16 v1, Vector3u16 v2) {
    // Returns a new owned vector. Neither operand is modified.
    return InternalPlus(v1, v2);
  }

  //
  // Operator overload to compute the difference of two Vector3u16 instances
  //
  public static Vector3u16 operator - (Vector3u16 v1, Vector3u16 v2) {
    return InternalMinus(v1, v2);
  }

  //
  // Operator overload to compute the scalar multiplication
  //
  public static Vector3u16 operator * (Vector3u16 v, ushort value) {
    // The scalar product is also a new owned vector, and v is left unchanged.
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Both operand orders reach the same native call, so value * v and v * value give the same
  /// result.
  /// </summary>
  public static Vector3u16 operator * (ushort value, Vector3u16 v) {
    return InternalMultiplies(v, value);
  }

  /// <summary>
  /// Only vector-by-scalar division is defined. No overload divides a scalar by a vector.
  /// </summary>
  public static Vector3u16 operator / (Vector3u16 v, ushort value) {
    return InternalDivides(v, value);
  }

  //
  // Operator overload to compute the element-wise multiplication
  //
  public static Vector3u16 operator * (Vector3u16 v1, Vector3u16 v2) {
    // This shares the name InternalMultiplies with the scalar form. The type of the second
    // argument decides which native variant runs.
    return InternalMultiplies(v1, v2);
  }

  public static Vector3u16 operator / (Vector3u16 v1, Vector3u16 v2) {
    // Vector-by-vector division uses the __SWIG_1 native variant, and the scalar form uses
    // __SWIG_0.
    return InternalDivides(v1, v2);
  }

  //
  // Operator overload to compare two vectors
  //
  public static bool operator < (Vector3u16 v1, Vector3u16 v2) {
    // Each comparison operator makes its own native call. The managed side never derives one from
    // another; for example, >= is not computed as the negation of <.
    return InternalLess(v1, v2);
  }

  public static bool operator <= (Vector3u16 v1, Vector3u16 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator > (Vector3u16 v1, Vector3u16 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >= (Vector3u16 v1, Vector3u16 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  //
  // Get the vector's elements through indices
  //
  public ushort this[uint index] {
    // Each indexed read is a native call through At. Any error the native call reports surfaces as
    // an exception from At.
    get { return At(index); }
    // Writes go straight into native storage, so every wrapper holding the same pointer sees the
    // change.
    set { SetAt(index, value); }
  }

  //
  // Static method to create a vector instance with each coordinate using the specified value
  //
  public static Vector3u16 CreateUniform(ushort value) {
    // The new wrapper owns the returned object and is built before the error check. If that check
    // throws, the finalizer still frees the object.
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Vector3u16_CreateUniform(value), true);
    // The native side records an error instead of throwing across the boundary. This check turns
    // it into a managed exception right after the call.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native vector owned by the new wrapper. Its element values are whatever the native
  /// default constructor produces.
  /// </summary>
  public Vector3u16() : this(IOLinkPINVOKE.new_Vector3u16__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the vector from a VectorXu16. A null other reaches the native constructor as a zero
  /// handle through getCPtr.
  /// </summary>
  public Vector3u16(VectorXu16 other) : this(IOLinkPINVOKE.new_Vector3u16__SWIG_1(VectorXu16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the VectorXu16 constructor above, but also passes a padding value to the native
  /// constructor.
  /// </summary>
  public Vector3u16(VectorXu16 other, ushort padding) : this(IOLinkPINVOKE.new_Vector3u16__SWIG_2(VectorXu16.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result gets its own native pointer from the native constructor, and the new wrapper owns
  /// it separately from other.
  /// </summary>
  public Vector3u16(Vector3u16 other) : this(IOLinkPINVOKE.new_Vector3u16__SWIG_3(Vector3u16.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    // The element count is asked of the native object on each call rather than stored here.
    uint ret = IOLinkPINVOKE.Vector3u16_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort At(uint index) {
    ushort ret = IOLinkPINVOKE.Vector3u16_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, ushort value) {
    IOLinkPINVOKE.Vector3u16_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    // The result is a double even though the elements are ushort.
    double ret = IOLinkPINVOKE.Vector3u16_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector3u16_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    // Changes this vector's native elements in place. No new wrapper is created.
    IOLinkPINVOKE.Vector3u16_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    // The text is produced entirely by the native side.
    string ret = IOLinkPINVOKE.Vector3u16_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort Dot(Vector3u16 v) {
    // Unlike SquaredLength, which returns double, Dot returns ushort, the element type.
    ushort ret = IOLinkPINVOKE.Vector3u16_Dot(swigCPtr, Vector3u16.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3u16 Cross(Vector3u16 v) {
    // Returns a new owned vector, and both operands keep their values.
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Vector3u16_Cross(swigCPtr, Vector3u16.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector3u16 v1, Vector3u16 v2) {
    // Called by both Equals overloads only after their null checks, so v2 is never null here when
    // reached from them.
    bool ret = IOLinkPINVOKE.Vector3u16_InternalEqual(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3u16 InternalPlus(Vector3u16 v1, Vector3u16 v2) {
    // Shared by the arithmetic helpers below: the returned pointer is wrapped as owned, then any
    // pending native error is rethrown.
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Vector3u16_InternalPlus(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3u16 InternalMinus(Vector3u16 v1, Vector3u16 v2) {
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Vector3u16_InternalMinus(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3u16 InternalMultiplies(Vector3u16 v, ushort value) {
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Vector3u16_InternalMultiplies__SWIG_0(Vector3u16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3u16 InternalDivides(Vector3u16 v, ushort value) {
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Vector3u16_InternalDivides__SWIG_0(Vector3u16.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3u16 InternalMultiplies(Vector3u16 v1, Vector3u16 v2) {
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Vector3u16_InternalMultiplies__SWIG_1(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3u16 InternalDivides(Vector3u16 v1, Vector3u16 v2) {
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Vector3u16_InternalDivides__SWIG_1(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector3u16 v1, Vector3u16 v2) {
    // Shared by the comparison helpers: they return a bool directly, so no wrapper is created and
    // nothing needs disposing.
    bool ret = IOLinkPINVOKE.Vector3u16_InternalLess(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector3u16 v1, Vector3u16 v2) {
    bool ret = IOLinkPINVOKE.Vector3u16_InternalLessEqual(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector3u16 v1, Vector3u16 v2) {
    bool ret = IOLinkPINVOKE.Vector3u16_InternalGreater(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector3u16 v1, Vector3u16 v2) {
    bool ret = IOLinkPINVOKE.Vector3u16_InternalGreaterEqual(Vector3u16.getCPtr(v1), Vector3u16.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private unsafe void InternalCopy(ushort[] values, uint count) {
    // fixed pins the array so the garbage collector cannot move it while the native call reads
    // through the raw pointer.
    fixed (ushort *vPtr = values) {
      // The pointer and the element count are passed separately, because the native side gets no
      // array length of its own.
      IOLinkPINVOKE.Vector3u16_InternalCopy(swigCPtr, (global::System.IntPtr)vPtr, count);
      // If this throws inside fixed, the array is still unpinned when the block is left.
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

/// <summary>
/// Same wrapper design as Vector3u16, but with uint elements, its own native functions and
/// VectorXu32 for conversions.
/// </summary>
public class Vector3u32 : System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag with the same meaning as in Vector3u16. swigRelease and Dispose clear it so the
  /// native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. Only a true cMemoryOwn lets Dispose or the finalizer delete it.
  /// </summary>
  public Vector3u32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vector3u32 obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native pointer to the caller. It throws when this wrapper is not
  /// the owner.
  /// </summary>
  public static HandleRef swigRelease(Vector3u32 obj) {
    if ((object)obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so the pointer being returned is not deleted.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer only frees memory that is still owned, so a released or disposed wrapper does
  /// nothing here.
  /// </summary>
  ~Vector3u32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle test make repeated or concurrent disposal delete at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for an owned, non-zero handle.
          IOLinkPINVOKE.delete_Vector3u32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  //
  // A constructor overload to initialize with (implicitly converted) values
  //
  public Vector3u32(params uint[] values) : this() {
    // The count must match the native Size() of the vector that this() just created, otherwise
    // ArgumentException is thrown.
    if (values.Length != Size())
      throw new System.ArgumentException("Invalid values count for Vector3u32", "values");

    // Copies exactly Size() uint values into native storage.
    InternalCopy(values, (byte)values.Length);
  }

  //
  // Equality test to compare one Vector3u32 instance to another
  //
  public override bool Equals (object obj) {
    if (obj == null)
      return false;
    // A Vector3u16 with the same numbers is still a different type here, so the comparison returns
    // false.
    Vector3u32 v = obj as Vector3u32;
    if ((object)v == null) {
      // obj was not of a Vector3u32 type
      return false;
    }
    // Native element-wise equality, not reference identity.
    return InternalEqual(this, v);
  }

  private bool Equals (Vector3u32 other) {
    // Typed overload picked by the equality operators below.
    if ((object)other == null)
      return false;
    return InternalEqual(this, other);
  }

  public static bool operator == (Vector3u32 v1, Vector3u32 v2) {
    // Null handling by reference, without recursing into this operator.
    if ((object)v1 == null) // handle v1 being null
      return ((object)v2 == null);
    return v1.Equals(v2);
  }

  public static bool operator != (Vector3u32 v1, Vector3u32 v2) {
    // Gives true when exactly one side is null, and negates the native equality otherwise.
    if ((object)v1 == null) // handle v1 being null
      return ((object)v2 != null);
    return !v1.Equals(v2);
  }

  //
  // Operator overload to compute the sum of two Vector3u32 instances
  //
  public static Vector3u32 operator + (Vector3u32 v1, Vector3u32 v2) {
    // Each arithmetic operator returns a fresh owned wrapper, which the caller should dispose.
    return InternalPlus(v1, v2);
  }

  //
  // Operator overload to compute the difference of two Vector3u32 instances
  //
  public static Vector3u32 operator - (Vector3u32 v1, Vector3u32 v2) {
    return InternalMinus(v1, v2);
  }

  //
  // Operator overload to compute the scalar multiplication
  //
  public static Vector3u32 operator * (Vector3u32 v, uint value) {
    return InternalMultiplies(v, value);
  }

  public static Vector3u32 operator * (uint value, Vector3u32 v) {
    // The operands are swapped so both orders use the same native scalar product.
    return InternalMultiplies(v, value);
  }

  public static Vector3u32 operator / (Vector3u32 v, uint value) {
    // Only vector divided by scalar is supported.
    return InternalDivides(v, value);
  }

  //
  // Operator overload to compute the element-wise multiplication
  //
  public static Vector3u32 operator * (Vector3u32 v1, Vector3u32 v2) {
    return InternalMultiplies(v1, v2);
  }

  public static Vector3u32 operator / (Vector3u32 v1, Vector3u32 v2) {
    return InternalDivides(v1, v2);
  }

  //
  // Operator overload to compare two vectors
  //
  public static bool operator < (Vector3u32 v1, Vector3u32 v2) {
    // Ordering is decided natively. Null operands are passed as zero handles.
    return InternalLess(v1, v2);
  }

  public static bool operator <= (Vector3u32 v1, Vector3u32 v2) {
    return InternalLessEqual(v1, v2);
  }

  public static bool operator > (Vector3u32 v1, Vector3u32 v2) {
    return InternalGreater(v1, v2);
  }

  public static bool operator >= (Vector3u32 v1, Vector3u32 v2) {
    return InternalGreaterEqual(v1, v2);
  }

  //
  // Get the vector's elements through indices
  //
  public uint this[uint index] {
    // Index type and element type are both uint here, and each access is a native call.
    get { return At(index); }
    set { SetAt(index, value); }
  }

  //
  // Static method to create a vector instance with each coordinate using the specified value
  //
  public static Vector3u32 CreateUniform(uint value) {
    // Creates an owned vector with every element set to value. Any native error is rethrown after
    // the wrapper exists.
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Vector3u32_CreateUniform(value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Default native construction, owned by this wrapper.
  /// </summary>
  public Vector3u32() : this(IOLinkPINVOKE.new_Vector3u32__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Conversion from VectorXu32 through the native constructor.
  /// </summary>
  public Vector3u32(VectorXu32 other) : this(IOLinkPINVOKE.new_Vector3u32__SWIG_1(VectorXu32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Conversion that also passes padding to the native constructor.
  /// </summary>
  public Vector3u32(VectorXu32 other, uint padding) : this(IOLinkPINVOKE.new_Vector3u32__SWIG_2(VectorXu32.getCPtr(other), padding), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper holds its own native pointer, owned separately from other.
  /// </summary>
  public Vector3u32(Vector3u32 other) : this(IOLinkPINVOKE.new_Vector3u32__SWIG_3(Vector3u32.getCPtr(other)), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    // Asked of the native object on every call.
    uint ret = IOLinkPINVOKE.Vector3u32_Size(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint At(uint index) {
    // Reads one element natively, and native errors are rethrown.
    uint ret = IOLinkPINVOKE.Vector3u32_At(swigCPtr, index);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAt(uint index, uint value) {
    // Writes the element into native storage in place.
    IOLinkPINVOKE.Vector3u32_SetAt(swigCPtr, index, value);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquaredLength() {
    // Returned as double, like Length.
    double ret = IOLinkPINVOKE.Vector3u32_SquaredLength(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = IOLinkPINVOKE.Vector3u32_Length(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    // Mutates this vector's native data in place.
    IOLinkPINVOKE.Vector3u32_Normalize(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.Vector3u32_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Dot(Vector3u32 v) {
    // The result stays in the element type, uint.
    uint ret = IOLinkPINVOKE.Vector3u32_Dot(swigCPtr, Vector3u32.getCPtr(v));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3u32 Cross(Vector3u32 v) {
    // Returns a new owned vector built from the two operands.
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Vector3u32_Cross(swigCPtr, Vector3u32.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static bool InternalEqual(Vector3u32 v1, Vector3u32 v2) {
    // Reached from Equals only after the null checks.
    bool ret = IOLinkPINVOKE.Vector3u32_InternalEqual(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3u32 InternalPlus(Vector3u32 v1, Vector3u32 v2) {
    // Same pattern as the other arithmetic helpers: wrap as owned, then check for a pending error.
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Vector3u32_InternalPlus(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3u32 InternalMinus(Vector3u32 v1, Vector3u32 v2) {
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Vector3u32_InternalMinus(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3u32 InternalMultiplies(Vector3u32 v, uint value) {
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Vector3u32_InternalMultiplies__SWIG_0(Vector3u32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3u32 InternalDivides(Vector3u32 v, uint value) {
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Vector3u32_InternalDivides__SWIG_0(Vector3u32.getCPtr(v), value), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static Vector3u32 InternalMultiplies(Vector3u32 v1, Vector3u32 v2) {
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Vector3u32_InternalMultiplies__SWIG_1(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3u32 InternalDivides(Vector3u32 v1, Vector3u32 v2) {
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Vector3u32_InternalDivides__SWIG_1(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLess(Vector3u32 v1, Vector3u32 v2) {
    // The comparison helpers only pass handles and return a bool, so they create no wrappers.
    bool ret = IOLinkPINVOKE.Vector3u32_InternalLess(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalLessEqual(Vector3u32 v1, Vector3u32 v2) {
    bool ret = IOLinkPINVOKE.Vector3u32_InternalLessEqual(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreater(Vector3u32 v1, Vector3u32 v2) {
    bool ret = IOLinkPINVOKE.Vector3u32_InternalGreater(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool InternalGreaterEqual(Vector3u32 v1, Vector3u32 v2) {
    bool ret = IOLinkPINVOKE.Vector3u32_InternalGreaterEqual(Vector3u32.getCPtr(v1), Vector3u32.getCPtr(v2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private unsafe void InternalCopy(uint[] values, uint count) {
    // Pins the uint array for the length of the native copy.
    fixed (uint *vPtr = values) {
      // Count is passed explicitly alongside the raw pointer.
      IOLinkPINVOKE.Vector3u32_InternalCopy(swigCPtr, (global::System.IntPtr)vPtr, count);
      // Any pending native error is rethrown, and the array is unpinned as the fixed block exits.
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
