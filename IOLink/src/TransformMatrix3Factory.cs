/*
 * Builds Matrix3d transforms for translation, rotation and scaling by calling static native
 * factory functions, and wraps each result as a Matrix3d that owns its native memory. The static
 * builders need no instance. The instance side only manages the lifetime of a native factory
 * object, which the parameterless constructor creates and which Dispose, the finalizer or
 * swigRelease let go.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class TransformMatrix3Factory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TransformMatrix3Factory(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TransformMatrix3Factory obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner: the flag is cleared before Dispose, so the object is
  /// not deleted, and the original handle is returned. This throws if the wrapper does not own the
  /// pointer, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TransformMatrix3Factory obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~TransformMatrix3Factory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock; the native delete happens only when the object is owned, and zeroing the
  /// handle makes later calls do nothing. The disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_TransformMatrix3Factory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static Matrix3d Translation(Vector2d v) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.TransformMatrix3Factory_Translation(Vector2d.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix3d Rotation(double angle) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.TransformMatrix3Factory_Rotation(angle), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix3d Scaling(Vector2d v) {
    Matrix3d ret = new Matrix3d(IOLinkPINVOKE.TransformMatrix3Factory_Scaling(Vector2d.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created before the chained constructor stores it, so a pending native
  /// exception is thrown after the wrapper already owns the pointer.
  /// </summary>
  public TransformMatrix3Factory() : this(IOLinkPINVOKE.new_TransformMatrix3Factory(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
