// Stands in for the native IOLink library, which can't be had: streams, random access, storage and HTTP, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static IntPtr new_Uri(string arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Uri(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_DataAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataAccess_GetStorage(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string DataAccess_GetResourceId(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_DataStorage(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataStorage_OpenStreamAccess(HandleRef arg0, string arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataStorage_OpenRandomAccess(HandleRef arg0, string arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string DataStorage_GetSource(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_HTTPHeaders(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_HTTPHeaders__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_HTTPHeaders__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint HTTPHeaders_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr HTTPHeaders_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void HTTPHeaders_Add__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void HTTPHeaders_Add__SWIG_1(HandleRef arg0, string arg1, string arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_HTTPHeaders_Entry(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void HTTPHeaders_Entry_name_set(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string HTTPHeaders_Entry_name_get(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void HTTPHeaders_Entry_value_set(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string HTTPHeaders_Entry_value_get(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_HTTPHeaders_Entry() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccess_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_RandomAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccess_GetCapabilities(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool RandomAccess_Support(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint RandomAccess_GetSize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string RandomAccess_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint RandomAccess_Read(HandleRef arg0, uint arg1, uint arg2, IntPtr arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint RandomAccess_Write(HandleRef arg0, uint arg1, uint arg2, IntPtr arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void RandomAccess_Resize(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_RandomAccessFactory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_Allocate(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_CopyInMemory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_MapFile(string arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_FromBuffer(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_OpenURIRead(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_OpenHTTPRead(HandleRef arg0, string arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_ExtractRegion__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_ExtractRegion__SWIG_1(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessFactory_FromStream(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_RandomAccessProvider(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool RandomAccessProvider_IsRandomAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RandomAccessProvider_ToRandom(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_RandomAccessProvider() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccess_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_StreamAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccess_GetCapabilities(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool StreamAccess_Support(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool StreamAccess_GetGoodSwigExplicitStreamAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool StreamAccess_GetGood(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool StreamAccess_GetEof(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool StreamAccess_GetFail(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string StreamAccess_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint StreamAccess_ReadSwigExplicitStreamAccess(HandleRef arg0, uint arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint StreamAccess_Read(HandleRef arg0, uint arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte StreamAccess_PeekSwigExplicitStreamAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte StreamAccess_Peek(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint StreamAccess_WriteSwigExplicitStreamAccess(HandleRef arg0, uint arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint StreamAccess_Write(HandleRef arg0, uint arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void StreamAccess_FlushSwigExplicitStreamAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void StreamAccess_Flush(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint StreamAccess_TellSwigExplicitStreamAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint StreamAccess_Tell(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void StreamAccess_SeekSwigExplicitStreamAccess(HandleRef arg0, long arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void StreamAccess_Seek(HandleRef arg0, long arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long StreamAccess_SharedCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_StreamAccess() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void StreamAccess_director_connect(HandleRef arg0, StreamAccess.SwigDelegateStreamAccess_0 arg1, StreamAccess.SwigDelegateStreamAccess_1 arg2, StreamAccess.SwigDelegateStreamAccess_2 arg3, StreamAccess.SwigDelegateStreamAccess_3 arg4, StreamAccess.SwigDelegateStreamAccess_4 arg5, StreamAccess.SwigDelegateStreamAccess_5 arg6, StreamAccess.SwigDelegateStreamAccess_6 arg7, StreamAccess.SwigDelegateStreamAccess_7 arg8, StreamAccess.SwigDelegateStreamAccess_8 arg9, StreamAccess.SwigDelegateStreamAccess_9 arg10, StreamAccess.SwigDelegateStreamAccess_10 arg11, StreamAccess.SwigDelegateStreamAccess_11 arg12) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_StreamAccessFactory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_Allocate__SWIG_0(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_Allocate__SWIG_1() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_CopyInMemory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_OpenFileRead(string arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_OpenFileWrite(string arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_OpenFile(string arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_OpenURIWrite(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_OpenHTTPWrite(HandleRef arg0, string arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessFactory_FromRandomAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_StreamAccessProvider(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool StreamAccessProvider_IsStreamAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr StreamAccessProvider_ToStream(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_StreamAccessProvider() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Writer(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Writer_WriteAll(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Writer_WriteInit(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Writer_WriteData(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Writer_WriteFinish(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Writer_Name(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Writer_Version(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Writer_SetOption(HandleRef arg0, string arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Writer_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
