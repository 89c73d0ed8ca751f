// Stands in for the native IOLink library, which can't be had: indexers (shape, strides, memory layout), done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static void delete_Indexer(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_1(HandleRef arg0, HandleRef arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_2(HandleRef arg0, HandleRef arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_3(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_4(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_5(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_6(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_7(HandleRef arg0, HandleRef arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_8(HandleRef arg0, HandleRef arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_9(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Indexer__SWIG_10(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Indexer_Shape__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Indexer_Dtype(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Indexer_Stride__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Indexer_ByteStride__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Indexer_Layout__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_Shape__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_Stride__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_ByteStride__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_Layout__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_ElementCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_ByteCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_Offset(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Indexer_ByteOffset(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Indexer_IsContinuous(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
