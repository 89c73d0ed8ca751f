// Stands in for the native IOLink library, which can't be had: the managed IOLinkPINVOKE that every
// wrapper of IOLink calls. Objects live in managed memory behind GCHandle pointers: each pointer
// handed out is a handle of its own, delete_X frees that handle, and a failure is left pending for the
// wrapper to throw, as the native library does. A SharedObject is released once its last handle and
// its last holder let go of it, as shared owners of a native object would.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

// Conventions that every area of the stand-in shares: a Vector2/3/4 or VectorX of element T is a T[];
// a region is a RegionObject; every view (image, data frame, tensor, multi-image) derives from
// ViewObject (partial: the views area adds its members), so that a View handle and the handle of the derived view reach the same object.
internal class RegionObject {
  public ulong[] Origin;
  public ulong[] Size;

  public RegionObject(ulong[] origin, ulong[] size) {
    Origin = origin;
    Size = size;
  }
}

// An object that the handles and other stand-in objects share: Release, run once none holds it any
// more, closes what it has open and lets go of what it holds.
internal abstract class SharedObject {
  internal int Handles, Holders;  // guarded by IOLinkPINVOKE.Sharing

  protected internal virtual void Release() { }
}

internal partial class ViewObject : SharedObject {
}

partial class IOLinkPINVOKE {

  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get { return pendingException != null; }
    }

    public static void Set(Exception e) {
      if (pendingException == null)
        pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  internal static readonly object Sharing = new object();

  // A new handle on the object, freed by Free.
  internal static IntPtr Ref(object obj) {
    return obj == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(Hold(obj, true)));
  }

  // The object, held by one more holder (or handle) until Drop.
  internal static T Hold<T>(T obj, bool handle = false) where T : class {
    SharedObject s = obj as SharedObject;
    if (s != null)
      lock (Sharing) {
        if (handle) s.Handles++; else s.Holders++;
      }
    return obj;
  }

  internal static void Drop(object obj, bool handle = false) {
    SharedObject s = obj as SharedObject;
    if (s != null)
      lock (Sharing) {
        if (handle) s.Handles--; else s.Holders--;
        if (s.Handles + s.Holders == 0)
          s.Release();
      }
  }

  internal static T Get<T>(IntPtr ptr) where T : class {
    if (ptr == IntPtr.Zero)
      throw new ArgumentNullException(typeof(T).Name, "Attempt to dereference null " + typeof(T).Name);
    return (T)GCHandle.FromIntPtr(ptr).Target;
  }

  internal static T Get<T>(HandleRef h) where T : class {
    return Get<T>(h.Handle);
  }

  internal static void Free(HandleRef h) {
    if (h.Handle != IntPtr.Zero) {
      GCHandle handle = GCHandle.FromIntPtr(h.Handle);
      object obj = handle.Target;
      handle.Free();
      Drop(obj, true);
    }
  }

  // Runs a function of the library; an exception it throws is left pending, as the native side does.
  internal static T Call<T>(Func<T> f) {
    try {
      return f();
    } catch (Exception e) {
      SWIGPendingException.Set(e);
      return default(T);
    }
  }

  internal static void Call(Action f) {
    try {
      f();
    } catch (Exception e) {
      SWIGPendingException.Set(e);
    }
  }

  // A new handle on the object that a function returns.
  internal static IntPtr New(Func<object> f) {
    return Call(() => Ref(f()));
  }
}

}
