/*
 * Builds Matrix4d transforms for translation, Euler-angle rotation, rotation about an axis and
 * scaling by calling static native factory functions. Each result is wrapped as a Matrix4d that
 * owns its native memory, and any pending native exception is rethrown before it is returned. The
 * instance side only manages the lifetime of a native factory object, which the parameterless
 * constructor creates and which Dispose, the finalizer or swigRelease let go.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class TransformMatrix4Factory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TransformMatrix4Factory(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TransformMatrix4Factory obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: the flag is cleared before Dispose so the native object survives, and the
  /// saved handle is returned. This throws if the wrapper does not own the pointer, and null yields
  /// a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TransformMatrix4Factory obj) {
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

  /// <summary>
  /// Runs only if Dispose() was never called, because that method suppresses finalization; the
  /// false it passes is ignored by the cleanup.
  /// </summary>
  ~TransformMatrix4Factory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, the native delete happens only when the object is owned, and the handle is
  /// zeroed so a second call finds nothing to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_TransformMatrix4Factory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static Matrix4d Translation(Vector3d v) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.TransformMatrix4Factory_Translation(Vector3d.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4d RotationEuler(Vector3d angles, string convention) {
    // The convention string goes to native code unchanged; no check is made on it here.
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.TransformMatrix4Factory_RotationEuler(Vector3d.getCPtr(angles), convention), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4d RotationOnAxis(double angle, Vector3d axis) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.TransformMatrix4Factory_RotationOnAxis(angle, Vector3d.getCPtr(axis)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4d Scaling(Vector3d v) {
    Matrix4d ret = new Matrix4d(IOLinkPINVOKE.TransformMatrix4Factory_Scaling(Vector3d.getCPtr(v)), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creation happens before the pointer is stored, so a pending native exception is thrown after
  /// the wrapper already owns it.
  /// </summary>
  public TransformMatrix4Factory() : this(IOLinkPINVOKE.new_TransformMatrix4Factory(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
