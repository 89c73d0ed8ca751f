/*
 * Exposes the library's version as static properties, each read through a native call. A zero
 * native pointer yields a null VersionInfo, and any exception left pending by the native side is
 * rethrown before returning.
 */
using System;

namespace IOLink {
  public class IOLink {
    public static VersionInfo IOLINK_VERSION {
      get {
        IntPtr cPtr = IOLinkPINVOKE.IOLINK_VERSION_get();
        VersionInfo ret = (cPtr == IntPtr.Zero) ? null : new VersionInfo(cPtr, false);
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public static string IOLINK_VERSION_STRING {
      get {
        string ret = IOLinkPINVOKE.IOLINK_VERSION_STRING_get();
        if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}
