/*
 * Wraps a native data-type descriptor and exposes its queries (numeric, scalar, vector, bit depth,
 * element count, interpretation, convertibility) as forwarding calls. Instances come from a raw
 * id, a DataTypeId, or primitive type plus dimension and bit depth. Equality is decided natively
 * through InternalEqual, and a DataTypeId converts implicitly, so ids and wrappers compare
 * directly. Any native error left pending is rethrown after each call.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class DataType : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can see ownership; when false, Dispose only drops the handle and
  /// leaves the native object alive.
  /// </summary>
  protected bool swigCMemOwn;

  public DataType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner: it throws unless this wrapper owns the memory, clears
  /// the flag so Dispose zeroes the handle without deleting, and returns the old handle. Null gives
  /// a zero handle.
  /// </summary>
  public static HandleRef swigRelease(DataType obj) {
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

  ~DataType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete, and the handle is zeroed afterwards, so later calls
  /// skip all work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_DataType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each conversion allocates a new owned native object, for example when a DataTypeId is passed
  /// where a DataType is expected.
  /// </summary>
  public static implicit operator DataType(DataTypeId id) {
    return new DataType(id);
  }
  /// <summary>
  /// A DataTypeId argument is first wrapped in a temporary DataType, so comparing with an id and
  /// with the matching wrapper gives the same answer; any other type gives false.
  /// </summary>
  public override bool Equals(object obj) { 
    if (obj == null) return false; 
    DataType p = obj as DataType; 
    if ((object)p != null) return InternalEqual(this, p); 

    if (obj is DataTypeId) { 
       DataType p2 = new DataType((DataTypeId)obj);
       return InternalEqual(this, p2); 
    }
    return false; 
  }
  private bool Equals(DataType other) { if ((object)other == null) return false; return InternalEqual(this, other); }
  /// <summary>
  /// Two nulls are equal and a single null is unequal; otherwise this binds to the private
  /// Equals(DataType) overload, which compares natively.
  /// </summary>
  public static bool operator==(DataType v1, DataType v2) { if ((object)v1 == null) return (object)v2 == null; return v1.Equals(v2); }
  public static bool operator!=(DataType v1, DataType v2) { if ((object)v1 == null) return (object)v2 != null; return !v1.Equals(v2); }

  /// <summary>
  /// These properties call the matching Get method each time; nothing is cached on the managed
  /// side.
  /// </summary>
  public ulong Id { get { return GetId(); } }

  public uint BitDepth { get { return GetBitDepth(); } }

  public uint ElementCount { get { return GetElementCount(); } }

  public PrimitiveTypeId PrimitiveType { get { return GetPrimitiveType(); } }

  public DataTypeInterpretation Interpretation { get { return GetInterpretation(); } }

  public static DataType ExtractScalarType(DataType dtype) {
    // The argument may be null, which reaches native code as a zero handle; the result is always a
    // new owned wrapper.
    DataType ret = new DataType(IOLinkPINVOKE.DataType_ExtractScalarType(DataType.getCPtr(dtype)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector2d StandardRange(DataType dtype) {
    // Returns a new owned Vector2d; disposing it frees the native range.
    Vector2d ret = new Vector2d(IOLinkPINVOKE.DataType_StandardRange(DataType.getCPtr(dtype)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataType() : this(IOLinkPINVOKE.new_DataType__SWIG_0(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataType(ulong value) : this(IOLinkPINVOKE.new_DataType__SWIG_1(value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataType(DataTypeId value) : this(IOLinkPINVOKE.new_DataType__SWIG_2((ulong)value), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// primitiveType is narrowed to ushort and interpretation to int for the native call; the
  /// overload below omits the interpretation and leaves it to native code.
  /// </summary>
  public DataType(PrimitiveTypeId primitiveType, uint dimension, uint bitDepth, DataTypeInterpretation interpretation) : this(IOLinkPINVOKE.new_DataType__SWIG_3((ushort)primitiveType, dimension, bitDepth, (int)interpretation), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataType(PrimitiveTypeId primitiveType, uint dimension, uint bitDepth) : this(IOLinkPINVOKE.new_DataType__SWIG_4((ushort)primitiveType, dimension, bitDepth), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNumeric() {
    bool ret = IOLinkPINVOKE.DataType_IsNumeric(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsScalar() {
    bool ret = IOLinkPINVOKE.DataType_IsScalar(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVector() {
    bool ret = IOLinkPINVOKE.DataType_IsVector(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsConvertibleTo(DataType other) {
    bool ret = IOLinkPINVOKE.DataType_IsConvertibleTo(swigCPtr, DataType.getCPtr(other));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong GetId() {
    ulong ret = IOLinkPINVOKE.DataType_GetId(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetBitDepth() {
    uint ret = IOLinkPINVOKE.DataType_GetBitDepth(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetElementCount() {
    uint ret = IOLinkPINVOKE.DataType_GetElementCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrimitiveTypeId GetPrimitiveType() {
    // The native integer is cast straight to the enum, so a value with no named member still comes
    // back without error.
    PrimitiveTypeId ret = (PrimitiveTypeId)IOLinkPINVOKE.DataType_GetPrimitiveType(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataTypeInterpretation GetInterpretation() {
    DataTypeInterpretation ret = (DataTypeInterpretation)IOLinkPINVOKE.DataType_GetInterpretation(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint BitCount() {
    uint ret = IOLinkPINVOKE.DataType_BitCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint ByteCount() {
    uint ret = IOLinkPINVOKE.DataType_ByteCount(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.DataType_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments go through getCPtr, so a null on either side reaches native code as a zero
  /// pointer.
  /// </summary>
  private static bool InternalEqual(DataType dt1, DataType dt2) {
    bool ret = IOLinkPINVOKE.DataType_InternalEqual(DataType.getCPtr(dt1), DataType.getCPtr(dt2));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
