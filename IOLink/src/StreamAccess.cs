/*
 * Exposes a native stream (read, write, peek, seek, tell, flush and state flags) to managed code
 * and lets managed subclasses override those operations so that native code calls back into them.
 * Construction connects a delegate for each method a subclass overrides. Each virtual wrapper
 * method uses reflection to choose between the explicit and the ordinary native entry. Disposal is
 * tied to a native shared-owner count: the pointer is freed only once that count is no higher than
 * the baseline recorded at construction. Until then the object re-registers for finalization and
 * waits.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

public class StreamAccess : DataAccess {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the derived pointer. It is kept separate from the base class's own flag for the
  /// upcast pointer.
  /// </summary>
  private bool swigCMemOwnDerived;
  /// <summary>
  /// Native shared-owner count taken right after construction. A wrapper built from an existing
  /// pointer counts itself in it too, and the parameterless constructor takes it again once the
  /// callbacks are connected.
  /// </summary>
  private readonly long _initialCount;

  /// <summary>
  /// The base always receives ownership of the upcast pointer, while cMemoryOwn governs only the
  /// derived one. The baseline is read after swigCPtr is set because SharedCount reads it through
  /// getCPtr.
  /// </summary>
  public StreamAccess(IntPtr cPtr, bool cMemoryOwn) : base(IOLinkPINVOKE.StreamAccess_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    _initialCount = SharedCount(this);
  }

  public static HandleRef getCPtr(StreamAccess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Suppose the baseline is 1 and native code still holds a copy, so the count reads 2. The
  /// pointer is then kept and finalization is re-armed to retry later. Once the count is back to 1,
  /// the derived pointer is deleted if owned, zeroed, and the base disposes its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (SharedCount(this) > _initialCount) {
        GC.ReRegisterForFinalize(this);
      } else {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            IOLinkPINVOKE.delete_StreamAccess(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
  }

  /// <summary>
  /// Each property goes through a virtual getter, so subclass overrides apply.
  /// </summary>
  public StreamAccessCapabilitySet Capabilities {
    get {
      return GetCapabilities();
    } 
  }

  public bool IsGood {
    get {
      return GetGood();
    } 
  }

  public bool IsEof {
    get {
      return GetEof();
    } 
  }

  public bool IsFail {
    get {
      return GetFail();
    } 
  }

  /// <summary>
  /// If a subclass overrides this method, the call goes to the explicit native entry; otherwise it
  /// goes to the ordinary one. The returned set is wrapped with ownership. GetGood, GetEof,
  /// GetFail, Read, Peek, Write, Flush, Tell and Seek choose their entry the same way.
  /// </summary>
  public virtual StreamAccessCapabilitySet GetCapabilities() {
    StreamAccessCapabilitySet ret = new StreamAccessCapabilitySet((SwigDerivedClassHasMethod("GetCapabilities", swigMethodTypes2)) ? IOLinkPINVOKE.StreamAccess_GetCapabilitiesSwigExplicitStreamAccess(swigCPtr) : IOLinkPINVOKE.StreamAccess_GetCapabilities(swigCPtr), true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual: it always calls the native check. A null flags set is passed as a zero handle.
  /// </summary>
  public bool Support(StreamAccessCapabilitySet flags) {
    bool ret = IOLinkPINVOKE.StreamAccess_Support(swigCPtr, StreamAccessCapabilitySet.getCPtr(flags));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool GetGood() {
    bool ret = (SwigDerivedClassHasMethod("GetGood", swigMethodTypes3)) ? IOLinkPINVOKE.StreamAccess_GetGoodSwigExplicitStreamAccess(swigCPtr) : IOLinkPINVOKE.StreamAccess_GetGood(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool GetEof() {
    bool ret = (SwigDerivedClassHasMethod("GetEof", swigMethodTypes4)) ? IOLinkPINVOKE.StreamAccess_GetEofSwigExplicitStreamAccess(swigCPtr) : IOLinkPINVOKE.StreamAccess_GetEof(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool GetFail() {
    bool ret = (SwigDerivedClassHasMethod("GetFail", swigMethodTypes5)) ? IOLinkPINVOKE.StreamAccess_GetFailSwigExplicitStreamAccess(swigCPtr) : IOLinkPINVOKE.StreamAccess_GetFail(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    string ret = IOLinkPINVOKE.StreamAccess_ToString(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dst is pinned only for the duration of the call, and only its address and size reach native
  /// code, so it must hold at least size bytes. A null or empty array is passed as a null pointer.
  /// </summary>
  public virtual unsafe uint Read(uint size, byte[] dst) {
    fixed (byte* __dstPin = dst)
    {
      uint ret = (SwigDerivedClassHasMethod("Read", swigMethodTypes6)) ? IOLinkPINVOKE.StreamAccess_ReadSwigExplicitStreamAccess(swigCPtr, size, (IntPtr)__dstPin) : IOLinkPINVOKE.StreamAccess_Read(swigCPtr, size, (IntPtr)__dstPin);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public virtual byte Peek() {
    byte ret = (SwigDerivedClassHasMethod("Peek", swigMethodTypes7)) ? IOLinkPINVOKE.StreamAccess_PeekSwigExplicitStreamAccess(swigCPtr) : IOLinkPINVOKE.StreamAccess_Peek(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// src is pinned like dst in Read. Native code receives size and the address, not the array
  /// length.
  /// </summary>
  public virtual unsafe uint Write(uint size, byte[] src) {
    fixed (byte* __srcPin = src)
    {
      uint ret = (SwigDerivedClassHasMethod("Write", swigMethodTypes8)) ? IOLinkPINVOKE.StreamAccess_WriteSwigExplicitStreamAccess(swigCPtr, size, (IntPtr)__srcPin) : IOLinkPINVOKE.StreamAccess_Write(swigCPtr, size, (IntPtr)__srcPin);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public virtual void Flush() {
    if (SwigDerivedClassHasMethod("Flush", swigMethodTypes9)) IOLinkPINVOKE.StreamAccess_FlushSwigExplicitStreamAccess(swigCPtr); else IOLinkPINVOKE.StreamAccess_Flush(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint Tell() {
    uint ret = (SwigDerivedClassHasMethod("Tell", swigMethodTypes10)) ? IOLinkPINVOKE.StreamAccess_TellSwigExplicitStreamAccess(swigCPtr) : IOLinkPINVOKE.StreamAccess_Tell(swigCPtr);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// origin crosses as its int value: BEGIN is 0, CURRENT 1 and END 2.
  /// </summary>
  public virtual void Seek(long offset, SeekOrigin origin) {
    if (SwigDerivedClassHasMethod("Seek", swigMethodTypes11)) IOLinkPINVOKE.StreamAccess_SeekSwigExplicitStreamAccess(swigCPtr, offset, (int)origin); else IOLinkPINVOKE.StreamAccess_Seek(swigCPtr, offset, (int)origin);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native shared-owner count for the pointer behind ptr. The result drives the deferral
  /// in Dispose.
  /// </summary>
  private static long SharedCount(StreamAccess ptr) {
    long ret = IOLinkPINVOKE.StreamAccess_SharedCount(StreamAccess.getCPtr(ptr));
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used when building a new stream, including by subclasses. It creates and owns the native
  /// object, rethrows any pending error, connects the callbacks, then re-reads the baseline count
  /// so that it reflects the state after connecting.
  /// </summary>
  public StreamAccess() : this(IOLinkPINVOKE.new_StreamAccess(), true) {
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    _initialCount = SharedCount(this);
  }

  /// <summary>
  /// Only overridden methods get a delegate. The rest stay null, which the connect call receives as
  /// absent callbacks.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetStorage", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateStreamAccess_0(SwigDirectorMethodGetStorage);
    if (SwigDerivedClassHasMethod("GetResourceId", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateStreamAccess_1(SwigDirectorMethodGetResourceId);
    if (SwigDerivedClassHasMethod("GetCapabilities", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateStreamAccess_2(SwigDirectorMethodGetCapabilities);
    if (SwigDerivedClassHasMethod("GetGood", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateStreamAccess_3(SwigDirectorMethodGetGood);
    if (SwigDerivedClassHasMethod("GetEof", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateStreamAccess_4(SwigDirectorMethodGetEof);
    if (SwigDerivedClassHasMethod("GetFail", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateStreamAccess_5(SwigDirectorMethodGetFail);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateStreamAccess_6(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Peek", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateStreamAccess_7(SwigDirectorMethodPeek);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateStreamAccess_8(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Flush", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateStreamAccess_9(SwigDirectorMethodFlush);
    if (SwigDerivedClassHasMethod("Tell", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateStreamAccess_10(SwigDirectorMethodTell);
    if (SwigDerivedClassHasMethod("Seek", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateStreamAccess_11(SwigDirectorMethodSeek);
    // The delegates are kept in instance fields so they stay reachable for as long as this object
    // lives while native code holds them.
    IOLinkPINVOKE.StreamAccess_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
  }

  /// <summary>
  /// Scans the public and non-public instance methods of the runtime type for an exact name and
  /// parameter-type match. It returns true only when the match is virtual, declared in a subclass
  /// of StreamAccess, and redefines a method first declared elsewhere. For example, a subclass
  /// overriding Read(uint, byte[]) yields true for Read, while a plain StreamAccess yields false
  /// because StreamAccess is not a subclass of itself. This reflection runs on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(StreamAccess)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// These callbacks are invoked from native code. Each forwards to the virtual managed method, and
  /// the ones that return wrappers hand back only the raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodGetStorage() {
    return DataStorage.getCPtr(GetStorage()).Handle;
  }

  private string SwigDirectorMethodGetResourceId() {
    return GetResourceId();
  }

  private IntPtr SwigDirectorMethodGetCapabilities() {
    return StreamAccessCapabilitySet.getCPtr(GetCapabilities()).Handle;
  }

  private bool SwigDirectorMethodGetGood() {
    return GetGood();
  }

  private bool SwigDirectorMethodGetEof() {
    return GetEof();
  }

  private bool SwigDirectorMethodGetFail() {
    return GetFail();
  }

  /// <summary>
  /// The managed Read fills a temporary buffer, then the finally block copies all size bytes into
  /// dst even if Read returned fewer bytes or threw. For example, with size 4 and Read returning 2,
  /// four bytes are still copied and the last two are zero.
  /// </summary>
  private uint SwigDirectorMethodRead(uint size, IntPtr dst) {
    byte[] tmpArrayDst = new byte[(int)size];
    try {
      return Read(size, tmpArrayDst);
    }
    finally {
      System.Runtime.InteropServices.Marshal.Copy(tmpArrayDst, 0, dst, (int)size);
    }
  }

  private byte SwigDirectorMethodPeek() {
    return Peek();
  }

  /// <summary>
  /// Copies size bytes from native memory into a new array before the managed Write sees them.
  /// </summary>
  private uint SwigDirectorMethodWrite(uint size, IntPtr src) {
    byte[] tmpArraySrc = new byte[(int)size];
    System.Runtime.InteropServices.Marshal.Copy(src, tmpArraySrc, 0, (int)size);
    return Write(size, tmpArraySrc);
  }

  private void SwigDirectorMethodFlush() {
    Flush();
  }

  private uint SwigDirectorMethodTell() {
    return Tell();
  }

  /// <summary>
  /// Converts the int back using the same numbering that Seek used to send it.
  /// </summary>
  private void SwigDirectorMethodSeek(long offset, int origin) {
    Seek(offset, (SeekOrigin)origin);
  }

  /// <summary>
  /// Values cross the native boundary as ints in declaration order, so reordering the members
  /// changes their meaning.
  /// </summary>
  public enum SeekOrigin {
    BEGIN,
    CURRENT,
    END
  }

  /// <summary>
  /// Each delegate signature mirrors one native callback. The number is shared with the
  /// swigDelegate field and the swigMethodTypes array for the same method.
  /// </summary>
  public delegate IntPtr SwigDelegateStreamAccess_0();
  public delegate string SwigDelegateStreamAccess_1();
  public delegate IntPtr SwigDelegateStreamAccess_2();
  public delegate bool SwigDelegateStreamAccess_3();
  public delegate bool SwigDelegateStreamAccess_4();
  public delegate bool SwigDelegateStreamAccess_5();
  public delegate uint SwigDelegateStreamAccess_6(uint size, IntPtr dst);
  public delegate byte SwigDelegateStreamAccess_7();
  public delegate uint SwigDelegateStreamAccess_8(uint size, IntPtr src);
  public delegate void SwigDelegateStreamAccess_9();
  public delegate uint SwigDelegateStreamAccess_10();
  public delegate void SwigDelegateStreamAccess_11(long offset, int origin);

  private SwigDelegateStreamAccess_0 swigDelegate0;
  private SwigDelegateStreamAccess_1 swigDelegate1;
  private SwigDelegateStreamAccess_2 swigDelegate2;
  private SwigDelegateStreamAccess_3 swigDelegate3;
  private SwigDelegateStreamAccess_4 swigDelegate4;
  private SwigDelegateStreamAccess_5 swigDelegate5;
  private SwigDelegateStreamAccess_6 swigDelegate6;
  private SwigDelegateStreamAccess_7 swigDelegate7;
  private SwigDelegateStreamAccess_8 swigDelegate8;
  private SwigDelegateStreamAccess_9 swigDelegate9;
  private SwigDelegateStreamAccess_10 swigDelegate10;
  private SwigDelegateStreamAccess_11 swigDelegate11;

  /// <summary>
  /// Parameter types for the reflection match, which must be exact; for example, Read and Write
  /// both expect (uint, byte[]).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(uint), typeof(byte[]) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(uint), typeof(byte[]) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(long), typeof(SeekOrigin) };
}

}
