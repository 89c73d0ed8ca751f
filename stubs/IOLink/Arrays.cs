// Stands in for the native IOLink library, which can't be had: ArrayX of every element type, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static void delete_ArrayXd(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXd__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXd__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXd__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXd_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXd_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double ArrayXd_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXd_SetAt(HandleRef arg0, HandleRef arg1, double arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXd_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXd_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXd_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXf(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXf__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXf__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXf__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXf_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXf_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float ArrayXf_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXf_SetAt(HandleRef arg0, HandleRef arg1, float arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXf_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXf_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXf_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXi16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi16__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi16__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi16__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXi16_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXi16_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short ArrayXi16_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXi16_SetAt(HandleRef arg0, HandleRef arg1, short arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXi16_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXi16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXi16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXi32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi32__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi32__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi32__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXi32_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXi32_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int ArrayXi32_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXi32_SetAt(HandleRef arg0, HandleRef arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXi32_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXi32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXi32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXi64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi64__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi64__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXi64_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXi64_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long ArrayXi64_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXi64_SetAt(HandleRef arg0, HandleRef arg1, long arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXi64_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXi64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXi64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXi8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi8__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi8__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXi8__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXi8_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXi8_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte ArrayXi8_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXi8_SetAt(HandleRef arg0, HandleRef arg1, sbyte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXi8_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXi8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXi8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXu16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu16__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu16__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu16__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXu16_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXu16_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort ArrayXu16_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXu16_SetAt(HandleRef arg0, HandleRef arg1, ushort arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXu16_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXu16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXu16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXu32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu32__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu32__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu32__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXu32_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXu32_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXu32_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXu32_SetAt(HandleRef arg0, HandleRef arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXu32_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXu32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXu32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXu64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu64__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu64__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXu64_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXu64_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong ArrayXu64_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXu64_SetAt(HandleRef arg0, HandleRef arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXu64_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXu64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXu64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ArrayXu8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu8__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu8__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ArrayXu8__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ArrayXu8_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ArrayXu8_Shape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte ArrayXu8_At(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXu8_SetAt(HandleRef arg0, HandleRef arg1, byte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ArrayXu8_Reshape(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ArrayXu8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ArrayXu8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
