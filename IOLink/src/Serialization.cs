/*
 * Provides static encode and decode routines that move image views, data frame views, arrays,
 * fixed and variable length vectors and matrices to and from a StreamAccess. Each routine forwards
 * the call through IOLinkPINVOKE to a native function. Each routine first turns its arguments into
 * native handles with the argument types' getCPtr, then makes the native call, then checks
 * IOLinkPINVOKE.SWIGPendingException and rethrows any error the native side recorded during that
 * call. Decode routines wrap the returned native pointer with ownership set to true, so the caller
 * takes charge of disposing the result. The class also wraps a native pointer of its own, with an
 * ownership flag that swigRelease, Dispose and the finalizer read before deleting it.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The static routines below never read or write instance state. An instance matters only for the
/// lifetime of the native object whose pointer it holds.
/// </summary>
public class Serialization : IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef so this wrapper stays reachable for the whole of any
  /// P/Invoke call that receives it. It is reset to a zero handle once the wrapper is disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is cleared before
  /// the delete and on release, so the delete in Dispose(bool) runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as true only when this wrapper should delete
  /// the object; with false, disposal just forgets the pointer and leaves the object alive.
  /// </summary>
  public Serialization(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls expect. A null wrapper maps to a zero handle, so callers
  /// can pass null through without a check and native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Serialization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller. It returns the handle and detaches
  /// this wrapper so that its disposal no longer deletes the object.
  /// </summary>
  public static HandleRef swigRelease(Serialization obj) {
    if (obj != null) {
      // Only an owning wrapper can pass ownership on. A non-owning wrapper throws
      // ApplicationException and stays unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose runs, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before calling Dispose. Dispose then skips delete_Serialization,
      // and the returned pointer still refers to a live native object that the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null argument yields a zero handle, the same result getCPtr gives for null.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed. It calls Dispose(false), which still
  /// deletes an owned native object, because Dispose(bool) ignores the disposing argument.
  /// </summary>
  ~Serialization() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release. GC.SuppressFinalize comes after the native object has been dealt with;
  /// a later finalizer run would only find a zero handle and do nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer. The lock on this stops two threads from both seeing a
  /// non-zero owned handle and deleting the native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls fall
      // through without any native call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. Any later pass through this method then
          // treats the object as not owned, even if the delete call itself fails.
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_Serialization(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object. After disposal,
        // getCPtr returns a zero handle and native calls cannot reach the old pointer through this
        // wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Writes image to outStream through the native encoder. Neither argument is checked on the
  /// managed side; whatever ImageView.getCPtr and StreamAccess.getCPtr return is passed straight to
  /// native code.
  /// </summary>
  public static void EncodeImageView(ImageView image, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeImageView(ImageView.getCPtr(image), StreamAccess.getCPtr(outStream));
    // The native side records failures as a pending exception. This check rethrows it on the
    // managed side, so skipping it would let an encode failure go unnoticed until some unrelated
    // later check.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an image from inStream. A zero pointer from the native decoder comes back as null rather
  /// than as a wrapper around no object, so callers must test for null.
  /// </summary>
  public static ImageView DecodeImageView(StreamAccess inStream) {
    IntPtr cPtr = IOLinkPINVOKE.Serialization_DecodeImageView(StreamAccess.getCPtr(inStream));
    // Ownership is true, so the returned ImageView is responsible for deleting the decoded native
    // image, and the caller should dispose it when done.
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    // The check runs after the wrapper is built. If an error is pending, ret is dropped without
    // being returned and the exception propagates instead.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// First of the array encoders, one per array type. They use distinct method names rather than
  /// overloads, so the caller must pick the method whose name matches the array's type. No
  /// conversion happens here; layout and element handling are decided by the native function.
  /// </summary>
  public static void EncodeArrayXi8(ArrayXi8 src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXi8(ArrayXi8.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call-then-check sequence as EncodeArrayXi8. Only the native entry point and the source
  /// wrapper type change.
  /// </summary>
  public static void EncodeArrayXi16(ArrayXi16 src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXi16(ArrayXi16.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed side writes nothing to dst itself. All bytes come from the native call, and any
  /// failure surfaces only through the pending-exception check that follows.
  /// </summary>
  public static void EncodeArrayXi32(ArrayXi32 src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXi32(ArrayXi32.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other encoders, this takes no lock of its own. Two threads sharing one StreamAccess
  /// call into native code without any managed coordination.
  /// </summary>
  public static void EncodeArrayXi64(ArrayXi64 src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXi64(ArrayXi64.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Source and destination are passed as handles only, so the managed ArrayXu8 object stays
  /// reachable only for the duration of the native call.
  /// </summary>
  public static void EncodeArrayXu8(ArrayXu8 src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXu8(ArrayXu8.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument order matches the other array encoders: source first, then destination stream.
  /// </summary>
  public static void EncodeArrayXu16(ArrayXu16 src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXu16(ArrayXu16.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is returned. Success is signalled only by the absence of an exception after the
  /// pending check.
  /// </summary>
  public static void EncodeArrayXu32(ArrayXu32 src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXu32(ArrayXu32.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same pattern as the other array encoders. A mismatch between the chosen method and the
  /// data cannot be detected here because the parameter type fixes which native encoder runs.
  /// </summary>
  public static void EncodeArrayXu64(ArrayXu64 src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXu64(ArrayXu64.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call-then-check pattern for ArrayXf. The managed code performs no validation of the array
  /// before handing it over.
  /// </summary>
  public static void EncodeArrayXf(ArrayXf src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXf(ArrayXf.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the array encoders. The matching reader is DecodeArrayXd, which returns an owning
  /// ArrayXd.
  /// </summary>
  public static void EncodeArrayXd(ArrayXd src, StreamAccess dst) {
    IOLinkPINVOKE.Serialization_EncodeArrayXd(ArrayXd.getCPtr(src), StreamAccess.getCPtr(dst));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Array decoders mirror the encoders. The native result pointer is wrapped with ownership true
  /// and without the zero check used in DecodeImageView, so when no exception is pending a wrapper
  /// is always returned, never null.
  /// </summary>
  public static ArrayXi8 DecodeArrayXi8(StreamAccess src) {
    ArrayXi8 ret = new ArrayXi8(IOLinkPINVOKE.Serialization_DecodeArrayXi8(StreamAccess.getCPtr(src)), true);
    // Construction comes before the check. On a pending error, ret is discarded and the native
    // exception is thrown in its place.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed code keeps no record of what was written to a stream. The reader has to know which
  /// Decode method matches each value, because the call site alone chooses the native decoder.
  /// </summary>
  public static ArrayXi16 DecodeArrayXi16(StreamAccess src) {
    ArrayXi16 ret = new ArrayXi16(IOLinkPINVOKE.Serialization_DecodeArrayXi16(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller owns the returned ArrayXi32 and is responsible for disposing it.
  /// </summary>
  public static ArrayXi32 DecodeArrayXi32(StreamAccess src) {
    ArrayXi32 ret = new ArrayXi32(IOLinkPINVOKE.Serialization_DecodeArrayXi32(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is named src here, where the vector and matrix decoders use inStream. Both are
  /// the StreamAccess being read.
  /// </summary>
  public static ArrayXi64 DecodeArrayXi64(StreamAccess src) {
    ArrayXi64 ret = new ArrayXi64(IOLinkPINVOKE.Serialization_DecodeArrayXi64(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same sequence as the other array decoders: native decode, then wrap with ownership, then
  /// the pending-exception check, then return.
  /// </summary>
  public static ArrayXu8 DecodeArrayXu8(StreamAccess src) {
    ArrayXu8 ret = new ArrayXu8(IOLinkPINVOKE.Serialization_DecodeArrayXu8(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No type check happens on the managed side. If the stream holds some other kind of data, any
  /// error has to come from the native decoder via the pending exception.
  /// </summary>
  public static ArrayXu16 DecodeArrayXu16(StreamAccess src) {
    ArrayXu16 ret = new ArrayXu16(IOLinkPINVOKE.Serialization_DecodeArrayXu16(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is constructed directly from the native return value, so the managed object and the
  /// native array share a single lifetime controlled by the ownership flag.
  /// </summary>
  public static ArrayXu32 DecodeArrayXu32(StreamAccess src) {
    ArrayXu32 ret = new ArrayXu32(IOLinkPINVOKE.Serialization_DecodeArrayXu32(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matching writer is EncodeArrayXu64. Reading with a decoder of a different element type
  /// picks a different native function.
  /// </summary>
  public static ArrayXu64 DecodeArrayXu64(StreamAccess src) {
    ArrayXu64 ret = new ArrayXu64(IOLinkPINVOKE.Serialization_DecodeArrayXu64(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float variant of the array decoders, with the same ownership and exception handling as
  /// DecodeArrayXi8.
  /// </summary>
  public static ArrayXf DecodeArrayXf(StreamAccess src) {
    ArrayXf ret = new ArrayXf(IOLinkPINVOKE.Serialization_DecodeArrayXf(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last array decoder. As with the others, a failed decode throws instead of returning a
  /// partially built value.
  /// </summary>
  public static ArrayXd DecodeArrayXd(StreamAccess src) {
    ArrayXd ret = new ArrayXd(IOLinkPINVOKE.Serialization_DecodeArrayXd(StreamAccess.getCPtr(src)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Encoders for two-element vector types, one per element type in the name. They use the same
  /// handle-then-native-call-then-check sequence as the array encoders, with outStream as the
  /// destination.
  /// </summary>
  public static void EncodeVector2u8(Vector2u8 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2u8(Vector2u8.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No managed-side copy or validation of vect is made. The native function reads the vector
  /// directly through its handle.
  /// </summary>
  public static void EncodeVector2u16(Vector2u16 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2u16(Vector2u16.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An error recorded natively during this call is thrown here, not at some later unrelated native
  /// call.
  /// </summary>
  public static void EncodeVector2u32(Vector2u32 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2u32(Vector2u32.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same sequence as EncodeVector2u8, differing only in wrapper type and native entry
  /// point.
  /// </summary>
  public static void EncodeVector2u64(Vector2u64 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2u64(Vector2u64.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed variants start here. The pattern is unchanged, and the native function decides how
  /// values are written.
  /// </summary>
  public static void EncodeVector2i8(Vector2i8 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2i8(Vector2i8.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like all the encoders in this class, it returns nothing and communicates failure only by
  /// throwing.
  /// </summary>
  public static void EncodeVector2i16(Vector2i16 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2i16(Vector2i16.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method name fixes the native encoder. Passing the vector to a differently named method
  /// will not compile, because each parameter type differs.
  /// </summary>
  public static void EncodeVector2i32(Vector2i32 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2i32(Vector2i32.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same call-then-check sequence as the other Vector2 encoders.
  /// </summary>
  public static void EncodeVector2i64(Vector2i64 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2i64(Vector2i64.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Float variant. Any handling of special floating point values is left entirely to the native
  /// encoder.
  /// </summary>
  public static void EncodeVector2f(Vector2f vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2f(Vector2f.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double variant, the last of the Vector2 encoders. Its reader is DecodeVector2d.
  /// </summary>
  public static void EncodeVector2d(Vector2d vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector2d(Vector2d.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector2 decoders wrap the native result with ownership true and no zero check. The caller owns
  /// the returned Vector2u8 and should dispose it.
  /// </summary>
  public static Vector2u8 DecodeVector2u8(StreamAccess inStream) {
    Vector2u8 ret = new Vector2u8(IOLinkPINVOKE.Serialization_DecodeVector2u8(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending check, so an error leaves it unreturned and the
  /// exception propagates.
  /// </summary>
  public static Vector2u16 DecodeVector2u16(StreamAccess inStream) {
    Vector2u16 ret = new Vector2u16(IOLinkPINVOKE.Serialization_DecodeVector2u16(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No argument checks happen here. inStream is converted to a handle and passed straight to the
  /// native decoder.
  /// </summary>
  public static Vector2u32 DecodeVector2u32(StreamAccess inStream) {
    Vector2u32 ret = new Vector2u32(IOLinkPINVOKE.Serialization_DecodeVector2u32(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads back what EncodeVector2u64 wrote, provided the stream is positioned at that value; the
  /// managed code cannot verify this.
  /// </summary>
  public static Vector2u64 DecodeVector2u64(StreamAccess inStream) {
    Vector2u64 ret = new Vector2u64(IOLinkPINVOKE.Serialization_DecodeVector2u64(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed variant of the Vector2 decoders, with identical ownership handling.
  /// </summary>
  public static Vector2i8 DecodeVector2i8(StreamAccess inStream) {
    Vector2i8 ret = new Vector2i8(IOLinkPINVOKE.Serialization_DecodeVector2i8(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new wrapper is produced on every call, even when the same stream data has been read before.
  /// </summary>
  public static Vector2i16 DecodeVector2i16(StreamAccess inStream) {
    Vector2i16 ret = new Vector2i16(IOLinkPINVOKE.Serialization_DecodeVector2i16(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same sequence as DecodeVector2u8: decode, wrap as owner, check, return.
  /// </summary>
  public static Vector2i32 DecodeVector2i32(StreamAccess inStream) {
    Vector2i32 ret = new Vector2i32(IOLinkPINVOKE.Serialization_DecodeVector2i32(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is never null, because no zero-pointer test is made before wrapping.
  /// </summary>
  public static Vector2i64 DecodeVector2i64(StreamAccess inStream) {
    Vector2i64 ret = new Vector2i64(IOLinkPINVOKE.Serialization_DecodeVector2i64(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float variant. The decoded values reach managed code only through the returned Vector2f
  /// wrapper.
  /// </summary>
  public static Vector2f DecodeVector2f(StreamAccess inStream) {
    Vector2f ret = new Vector2f(IOLinkPINVOKE.Serialization_DecodeVector2f(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last of the Vector2 decoders, paired with EncodeVector2d.
  /// </summary>
  public static Vector2d DecodeVector2d(StreamAccess inStream) {
    Vector2d ret = new Vector2d(IOLinkPINVOKE.Serialization_DecodeVector2d(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Encoders for three-element vector types. The shape is the same as the Vector2 encoders:
  /// convert both arguments to handles, call the native encoder, rethrow any pending error.
  /// </summary>
  public static void EncodeVector3u8(Vector3u8 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3u8(Vector3u8.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is buffered on the managed side, so the stream contents after the call depend only on
  /// the native encoder.
  /// </summary>
  public static void EncodeVector3u16(Vector3u16 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3u16(Vector3u16.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Failure surfaces only as an exception, because the method has no return value.
  /// </summary>
  public static void EncodeVector3u32(Vector3u32 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3u32(Vector3u32.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern. The parameter type alone selects Serialization_EncodeVector3u64.
  /// </summary>
  public static void EncodeVector3u64(Vector3u64 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3u64(Vector3u64.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed variants begin here, with unchanged handling.
  /// </summary>
  public static void EncodeVector3i8(Vector3i8 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3i8(Vector3i8.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No lock is taken. Concurrent writers on one StreamAccess are not coordinated here.
  /// </summary>
  public static void EncodeVector3i16(Vector3i16 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3i16(Vector3i16.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call-then-check sequence as the other Vector3 encoders.
  /// </summary>
  public static void EncodeVector3i32(Vector3i32 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3i32(Vector3i32.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector is passed by handle, so its values are read by native code and not copied on the
  /// managed side first.
  /// </summary>
  public static void EncodeVector3i64(Vector3i64 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3i64(Vector3i64.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Float variant of the Vector3 encoders.
  /// </summary>
  public static void EncodeVector3f(Vector3f vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3f(Vector3f.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double variant, last of the Vector3 encoders. Its reader is DecodeVector3d.
  /// </summary>
  public static void EncodeVector3d(Vector3d vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector3d(Vector3d.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector3 decoders return a new owning wrapper, built without a zero-pointer check. The caller
  /// should dispose the result.
  /// </summary>
  public static Vector3u8 DecodeVector3u8(StreamAccess inStream) {
    Vector3u8 ret = new Vector3u8(IOLinkPINVOKE.Serialization_DecodeVector3u8(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A pending native error causes the freshly built wrapper to be dropped and the exception to be
  /// thrown.
  /// </summary>
  public static Vector3u16 DecodeVector3u16(StreamAccess inStream) {
    Vector3u16 ret = new Vector3u16(IOLinkPINVOKE.Serialization_DecodeVector3u16(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same sequence as the other Vector3 decoders.
  /// </summary>
  public static Vector3u32 DecodeVector3u32(StreamAccess inStream) {
    Vector3u32 ret = new Vector3u32(IOLinkPINVOKE.Serialization_DecodeVector3u32(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed side cannot tell which type was written, so choosing the matching decoder is up to
  /// the caller.
  /// </summary>
  public static Vector3u64 DecodeVector3u64(StreamAccess inStream) {
    Vector3u64 ret = new Vector3u64(IOLinkPINVOKE.Serialization_DecodeVector3u64(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed variant with identical ownership rules.
  /// </summary>
  public static Vector3i8 DecodeVector3i8(StreamAccess inStream) {
    Vector3i8 ret = new Vector3i8(IOLinkPINVOKE.Serialization_DecodeVector3i8(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every call creates a distinct Vector3i16 that owns its own native result.
  /// </summary>
  public static Vector3i16 DecodeVector3i16(StreamAccess inStream) {
    Vector3i16 ret = new Vector3i16(IOLinkPINVOKE.Serialization_DecodeVector3i16(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same decode, wrap, check and return sequence.
  /// </summary>
  public static Vector3i32 DecodeVector3i32(StreamAccess inStream) {
    Vector3i32 ret = new Vector3i32(IOLinkPINVOKE.Serialization_DecodeVector3i32(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Never returns null, because the native pointer is wrapped unconditionally.
  /// </summary>
  public static Vector3i64 DecodeVector3i64(StreamAccess inStream) {
    Vector3i64 ret = new Vector3i64(IOLinkPINVOKE.Serialization_DecodeVector3i64(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float variant of the Vector3 decoders.
  /// </summary>
  public static Vector3f DecodeVector3f(StreamAccess inStream) {
    Vector3f ret = new Vector3f(IOLinkPINVOKE.Serialization_DecodeVector3f(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last Vector3 decoder, paired with EncodeVector3d.
  /// </summary>
  public static Vector3d DecodeVector3d(StreamAccess inStream) {
    Vector3d ret = new Vector3d(IOLinkPINVOKE.Serialization_DecodeVector3d(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Encoders for four-element vector types, using the same pattern as the Vector2 and Vector3
  /// encoders.
  /// </summary>
  public static void EncodeVector4u8(Vector4u8 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4u8(Vector4u8.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only handles cross into native code here, and the native encoder does all the writing.
  /// </summary>
  public static void EncodeVector4u16(Vector4u16 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4u16(Vector4u16.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An error raised during the native write is rethrown before this method returns.
  /// </summary>
  public static void EncodeVector4u32(Vector4u32 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4u32(Vector4u32.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same sequence as EncodeVector4u8.
  /// </summary>
  public static void EncodeVector4u64(Vector4u64 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4u64(Vector4u64.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed variants begin here, with no change in handling.
  /// </summary>
  public static void EncodeVector4i8(Vector4i8 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4i8(Vector4i8.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller gets no managed-side confirmation beyond the absence of an exception.
  /// </summary>
  public static void EncodeVector4i16(Vector4i16 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4i16(Vector4i16.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call-then-check sequence.
  /// </summary>
  public static void EncodeVector4i32(Vector4i32 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4i32(Vector4i32.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter type selects Serialization_EncodeVector4i64. No runtime dispatch happens.
  /// </summary>
  public static void EncodeVector4i64(Vector4i64 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4i64(Vector4i64.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Float variant of the Vector4 encoders.
  /// </summary>
  public static void EncodeVector4f(Vector4f vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4f(Vector4f.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double variant, last of the Vector4 encoders. Its reader is DecodeVector4d.
  /// </summary>
  public static void EncodeVector4d(Vector4d vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVector4d(Vector4d.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector4 decoders wrap the native result as owner without a zero check. The returned wrapper is
  /// the caller's to dispose.
  /// </summary>
  public static Vector4u8 DecodeVector4u8(StreamAccess inStream) {
    Vector4u8 ret = new Vector4u8(IOLinkPINVOKE.Serialization_DecodeVector4u8(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built before the pending check, so on error it is discarded and the exception is thrown.
  /// </summary>
  public static Vector4u16 DecodeVector4u16(StreamAccess inStream) {
    Vector4u16 ret = new Vector4u16(IOLinkPINVOKE.Serialization_DecodeVector4u16(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same sequence as the other Vector4 decoders.
  /// </summary>
  public static Vector4u32 DecodeVector4u32(StreamAccess inStream) {
    Vector4u32 ret = new Vector4u32(IOLinkPINVOKE.Serialization_DecodeVector4u32(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream must hold a value of the matching kind at this point, because the managed code
  /// sends no type information to the native decoder.
  /// </summary>
  public static Vector4u64 DecodeVector4u64(StreamAccess inStream) {
    Vector4u64 ret = new Vector4u64(IOLinkPINVOKE.Serialization_DecodeVector4u64(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed variant, with identical ownership handling.
  /// </summary>
  public static Vector4i8 DecodeVector4i8(StreamAccess inStream) {
    Vector4i8 ret = new Vector4i8(IOLinkPINVOKE.Serialization_DecodeVector4i8(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields a new owning Vector4i16.
  /// </summary>
  public static Vector4i16 DecodeVector4i16(StreamAccess inStream) {
    Vector4i16 ret = new Vector4i16(IOLinkPINVOKE.Serialization_DecodeVector4i16(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same decode, wrap, check and return sequence.
  /// </summary>
  public static Vector4i32 DecodeVector4i32(StreamAccess inStream) {
    Vector4i32 ret = new Vector4i32(IOLinkPINVOKE.Serialization_DecodeVector4i32(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is never null on return.
  /// </summary>
  public static Vector4i64 DecodeVector4i64(StreamAccess inStream) {
    Vector4i64 ret = new Vector4i64(IOLinkPINVOKE.Serialization_DecodeVector4i64(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float variant of the Vector4 decoders.
  /// </summary>
  public static Vector4f DecodeVector4f(StreamAccess inStream) {
    Vector4f ret = new Vector4f(IOLinkPINVOKE.Serialization_DecodeVector4f(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last Vector4 decoder, paired with EncodeVector4d.
  /// </summary>
  public static Vector4d DecodeVector4d(StreamAccess inStream) {
    Vector4d ret = new Vector4d(IOLinkPINVOKE.Serialization_DecodeVector4d(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Encoders for variable-length vector types. Length handling, if any, happens in native code,
  /// because the managed side only passes the vector handle and the stream handle.
  /// </summary>
  public static void EncodeVectorXu8(VectorXu8 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXu8(VectorXu8.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call-then-check sequence as EncodeVectorXu8.
  /// </summary>
  public static void EncodeVectorXu16(VectorXu16 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXu16(VectorXu16.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing about the vector's length is read or checked in managed code.
  /// </summary>
  public static void EncodeVectorXu32(VectorXu32 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXu32(VectorXu32.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native error during the write is rethrown here.
  /// </summary>
  public static void EncodeVectorXu64(VectorXu64 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXu64(VectorXu64.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed variants of the variable-length encoders begin here.
  /// </summary>
  public static void EncodeVectorXi8(VectorXi8 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXi8(VectorXi8.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern, with the parameter type selecting the native encoder.
  /// </summary>
  public static void EncodeVectorXi16(VectorXi16 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXi16(VectorXi16.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing. Failure is reported only by exception.
  /// </summary>
  public static void EncodeVectorXi32(VectorXi32 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXi32(VectorXi32.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same sequence as the other VectorX encoders.
  /// </summary>
  public static void EncodeVectorXi64(VectorXi64 vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXi64(VectorXi64.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Float variant of the variable-length encoders.
  /// </summary>
  public static void EncodeVectorXf(VectorXf vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXf(VectorXf.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double variant, last of the VectorX encoders. Its reader is DecodeVectorXd.
  /// </summary>
  public static void EncodeVectorXd(VectorXd vect, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeVectorXd(VectorXd.getCPtr(vect), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variable-length decoders return an owning wrapper built without a zero check. The caller
  /// disposes it.
  /// </summary>
  public static VectorXu8 DecodeVectorXu8(StreamAccess inStream) {
    VectorXu8 ret = new VectorXu8(IOLinkPINVOKE.Serialization_DecodeVectorXu8(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If an error is pending after the native decode, the wrapper is dropped and the exception
  /// propagates.
  /// </summary>
  public static VectorXu16 DecodeVectorXu16(StreamAccess inStream) {
    VectorXu16 ret = new VectorXu16(IOLinkPINVOKE.Serialization_DecodeVectorXu16(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same decode, wrap, check and return sequence.
  /// </summary>
  public static VectorXu32 DecodeVectorXu32(StreamAccess inStream) {
    VectorXu32 ret = new VectorXu32(IOLinkPINVOKE.Serialization_DecodeVectorXu32(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector's size is whatever the native decoder produced. Managed code does not
  /// inspect it.
  /// </summary>
  public static VectorXu64 DecodeVectorXu64(StreamAccess inStream) {
    VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.Serialization_DecodeVectorXu64(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed variant, with identical ownership rules.
  /// </summary>
  public static VectorXi8 DecodeVectorXi8(StreamAccess inStream) {
    VectorXi8 ret = new VectorXi8(IOLinkPINVOKE.Serialization_DecodeVectorXi8(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new wrapper is created per call.
  /// </summary>
  public static VectorXi16 DecodeVectorXi16(StreamAccess inStream) {
    VectorXi16 ret = new VectorXi16(IOLinkPINVOKE.Serialization_DecodeVectorXi16(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same sequence as DecodeVectorXu8.
  /// </summary>
  public static VectorXi32 DecodeVectorXi32(StreamAccess inStream) {
    VectorXi32 ret = new VectorXi32(IOLinkPINVOKE.Serialization_DecodeVectorXi32(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Never null on return, because wrapping is unconditional.
  /// </summary>
  public static VectorXi64 DecodeVectorXi64(StreamAccess inStream) {
    VectorXi64 ret = new VectorXi64(IOLinkPINVOKE.Serialization_DecodeVectorXi64(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float variant of the variable-length decoders.
  /// </summary>
  public static VectorXf DecodeVectorXf(StreamAccess inStream) {
    VectorXf ret = new VectorXf(IOLinkPINVOKE.Serialization_DecodeVectorXf(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last VectorX decoder, paired with EncodeVectorXd.
  /// </summary>
  public static VectorXd DecodeVectorXd(StreamAccess inStream) {
    VectorXd ret = new VectorXd(IOLinkPINVOKE.Serialization_DecodeVectorXd(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes dataFrame to outStream through the native encoder, then rethrows any pending native
  /// error.
  /// </summary>
  public static void EncodeDataFrameView(DataFrameView dataFrame, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeDataFrameView(DataFrameView.getCPtr(dataFrame), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like DecodeImageView, this decoder tests the native pointer: a zero pointer is returned as
  /// null, so callers must handle a null result.
  /// </summary>
  public static DataFrameView DecodeDataFrameView(StreamAccess inStream) {
    IntPtr cPtr = IOLinkPINVOKE.Serialization_DecodeDataFrameView(StreamAccess.getCPtr(inStream));
    // A non-zero pointer is wrapped with ownership true, so the returned DataFrameView deletes the
    // native frame when disposed.
    DataFrameView ret = (cPtr == IntPtr.Zero) ? null : new DataFrameView(cPtr, true);
    // Checked after wrapping. A pending error discards ret and throws.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matrix encoders for the Matrix3 and Matrix4 float and double types, using the same handle,
  /// native call and pending-check sequence.
  /// </summary>
  public static void EncodeMatrix3f(Matrix3f mat, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeMatrix3f(Matrix3f.getCPtr(mat), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same sequence as EncodeMatrix3f, with a different native entry point.
  /// </summary>
  public static void EncodeMatrix4f(Matrix4f mat, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeMatrix4f(Matrix4f.getCPtr(mat), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double variant of the three-sized matrix encoder.
  /// </summary>
  public static void EncodeMatrix3d(Matrix3d mat, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeMatrix3d(Matrix3d.getCPtr(mat), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last matrix encoder. Its reader is DecodeMatrix4d.
  /// </summary>
  public static void EncodeMatrix4d(Matrix4d mat, StreamAccess outStream) {
    IOLinkPINVOKE.Serialization_EncodeMatrix4d(Matrix4d.getCPtr(mat), StreamAccess.getCPtr(outStream));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matrix decoders wrap the native result as owner without a zero check, so the returned Matrix3f
  /// is never null and the caller should dispose it.
  /// </summary>
  public static Matrix3f DecodeMatrix3f(StreamAccess inStream) {
    Matrix3f ret = new Matrix3f(IOLinkPINVOKE.Serialization_DecodeMatrix3f(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built before the pending check, so an error drops the wrapper and throws.
  /// </summary>
  public static Matrix4f DecodeMatrix4f(StreamAccess inStream) {
    Matrix4f ret = new Matrix4f(IOLinkPINVOKE.Serialization_DecodeMatrix4f(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same decode, wrap, check and return sequence.
  /// </summary>
  public static Matrix3d DecodeMatrix3d(StreamAccess inStream) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.Serialization_DecodeMatrix3d(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last decoder in the class. Each call yields a new owning Matrix4d.
  /// </summary>
  public static Matrix4d DecodeMatrix4d(StreamAccess inStream) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.Serialization_DecodeMatrix4d(StreamAccess.getCPtr(inStream)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
