// Stands in for the native IOLink library, which can't be had: multi-image views, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static IntPtr MultiImageView_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_MultiImageView(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageView_GetCapabilities(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool MultiImageView_Support(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string MultiImageView_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint MultiImageView_GetFrameCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageView_Frame(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageView_GetMetadata(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void MultiImageView_AddFrame(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void MultiImageView_SetFrame(HandleRef arg0, uint arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void MultiImageView_RemoveFrame(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void MultiImageView_SetMetadata(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_MultiImageViewFactory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageViewFactory_Create() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageViewFactory_CreateFromList(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageViewFactory_Unstack__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageViewFactory_Unstack__SWIG_1(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageViewFactory_Deinterlace(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_MultiImageViewProvider(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool MultiImageViewProvider_IsMultiImage(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MultiImageViewProvider_ToMultiImage(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_MultiImageViewProvider() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
