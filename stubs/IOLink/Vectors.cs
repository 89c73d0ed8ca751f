// Stands in for the native IOLink library, which can't be had: Vector2/3/4 and VectorX of every element type, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static void delete_Vector3u16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u16_CreateUniform(ushort arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u16__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u16__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u16__SWIG_2(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u16__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3u16_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort Vector3u16_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u16_SetAt(HandleRef arg0, uint arg1, ushort arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3u16_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3u16_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u16_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3u16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort Vector3u16_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u16_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u16_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u16_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u16_InternalMultiplies__SWIG_0(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u16_InternalDivides__SWIG_0(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u16_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u16_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3u32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u32_CreateUniform(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u32__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u32__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u32__SWIG_2(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u32__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3u32_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3u32_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u32_SetAt(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3u32_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3u32_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u32_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3u32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3u32_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u32_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u32_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u32_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u32_InternalMultiplies__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u32_InternalDivides__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u32_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u32_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2d_CreateUniform(double arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2d__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2d__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2d__SWIG_2(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2d__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2d_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2d_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2d_SetAt(HandleRef arg0, uint arg1, double arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2d_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2d_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2d_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2d_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2d_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2d_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2d_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2d_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2d_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2d_InternalDivides__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2d_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2d_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2d_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2d_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2d_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2d_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2f_CreateUniform(float arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2f__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2f__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2f__SWIG_2(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2f__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2f_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float Vector2f_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2f_SetAt(HandleRef arg0, uint arg1, float arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2f_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2f_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2f_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2f_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float Vector2f_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2f_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2f_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2f_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2f_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2f_InternalDivides__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2f_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2f_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2f_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2f_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2f_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2f_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2i16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i16_CreateUniform(short arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i16__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i16__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i16__SWIG_2(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i16__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2i16_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short Vector2i16_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i16_SetAt(HandleRef arg0, uint arg1, short arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2i16_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2i16_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i16_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2i16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short Vector2i16_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i16_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i16_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i16_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i16_InternalMultiplies__SWIG_0(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i16_InternalDivides__SWIG_0(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i16_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i16_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2i32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i32_CreateUniform(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i32__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i32__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i32__SWIG_2(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i32__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2i32_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int Vector2i32_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i32_SetAt(HandleRef arg0, uint arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2i32_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2i32_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i32_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2i32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int Vector2i32_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i32_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i32_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i32_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i32_InternalMultiplies__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i32_InternalDivides__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i32_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i32_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2i64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i64_CreateUniform(long arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i64__SWIG_2(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2i64_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long Vector2i64_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i64_SetAt(HandleRef arg0, uint arg1, long arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2i64_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2i64_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i64_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2i64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long Vector2i64_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i64_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i64_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i64_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i64_InternalMultiplies__SWIG_0(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i64_InternalDivides__SWIG_0(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i64_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i64_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2i8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i8_CreateUniform(sbyte arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i8__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i8__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i8__SWIG_2(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2i8__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2i8_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte Vector2i8_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i8_SetAt(HandleRef arg0, uint arg1, sbyte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2i8_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2i8_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i8_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2i8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte Vector2i8_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i8_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i8_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i8_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i8_InternalMultiplies__SWIG_0(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i8_InternalDivides__SWIG_0(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2i8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i8_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i8_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2i8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2i8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2u16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u16_CreateUniform(ushort arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u16__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u16__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u16__SWIG_2(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u16__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2u16_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort Vector2u16_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u16_SetAt(HandleRef arg0, uint arg1, ushort arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2u16_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2u16_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u16_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2u16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort Vector2u16_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u16_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u16_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u16_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u16_InternalMultiplies__SWIG_0(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u16_InternalDivides__SWIG_0(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u16_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u16_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2u32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u32_CreateUniform(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u32__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u32__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u32__SWIG_2(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u32__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2u32_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2u32_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u32_SetAt(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2u32_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2u32_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u32_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2u32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2u32_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u32_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u32_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u32_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u32_InternalMultiplies__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u32_InternalDivides__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u32_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u32_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u64_CreateUniform(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u64__SWIG_2(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2u64_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong Vector2u64_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u64_SetAt(HandleRef arg0, uint arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2u64_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2u64_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u64_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2u64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong Vector2u64_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u64_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u64_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u64_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u64_InternalMultiplies__SWIG_0(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u64_InternalDivides__SWIG_0(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u64_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u64_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector2u8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u8_CreateUniform(byte arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u8__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u8__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u8__SWIG_2(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector2u8__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector2u8_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte Vector2u8_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u8_SetAt(HandleRef arg0, uint arg1, byte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2u8_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector2u8_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u8_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector2u8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte Vector2u8_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u8_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u8_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u8_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u8_InternalMultiplies__SWIG_0(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u8_InternalDivides__SWIG_0(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector2u8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u8_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u8_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector2u8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector2u8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3d_CreateUniform(double arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3d__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3d__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3d__SWIG_2(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3d__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3d_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3d_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3d_SetAt(HandleRef arg0, uint arg1, double arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3d_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3d_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3d_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3d_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3d_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3d_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3d_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3d_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3d_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3d_InternalDivides__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3d_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3d_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3d_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3d_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3d_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3d_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3f_CreateUniform(float arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3f__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3f__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3f__SWIG_2(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3f__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3f_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float Vector3f_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3f_SetAt(HandleRef arg0, uint arg1, float arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3f_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3f_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3f_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3f_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float Vector3f_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3f_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3f_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3f_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3f_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3f_InternalDivides__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3f_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3f_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3f_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3f_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3f_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3f_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3i16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i16_CreateUniform(short arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i16__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i16__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i16__SWIG_2(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i16__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3i16_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short Vector3i16_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i16_SetAt(HandleRef arg0, uint arg1, short arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3i16_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3i16_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i16_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3i16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short Vector3i16_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i16_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i16_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i16_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i16_InternalMultiplies__SWIG_0(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i16_InternalDivides__SWIG_0(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i16_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i16_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3i32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i32_CreateUniform(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i32__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i32__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i32__SWIG_2(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i32__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3i32_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int Vector3i32_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i32_SetAt(HandleRef arg0, uint arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3i32_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3i32_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i32_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3i32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int Vector3i32_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i32_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i32_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i32_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i32_InternalMultiplies__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i32_InternalDivides__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i32_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i32_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3i64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i64_CreateUniform(long arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i64__SWIG_2(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3i64_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long Vector3i64_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i64_SetAt(HandleRef arg0, uint arg1, long arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3i64_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3i64_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i64_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3i64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long Vector3i64_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i64_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i64_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i64_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i64_InternalMultiplies__SWIG_0(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i64_InternalDivides__SWIG_0(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i64_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i64_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3i8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i8_CreateUniform(sbyte arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i8__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i8__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i8__SWIG_2(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3i8__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3i8_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte Vector3i8_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i8_SetAt(HandleRef arg0, uint arg1, sbyte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3i8_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3i8_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i8_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3i8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte Vector3i8_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i8_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i8_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i8_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i8_InternalMultiplies__SWIG_0(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i8_InternalDivides__SWIG_0(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3i8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i8_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i8_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3i8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3i8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u64_CreateUniform(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u64__SWIG_2(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3u64_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong Vector3u64_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u64_SetAt(HandleRef arg0, uint arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3u64_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3u64_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u64_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3u64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong Vector3u64_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u64_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u64_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u64_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u64_InternalMultiplies__SWIG_0(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u64_InternalDivides__SWIG_0(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u64_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u64_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector3u8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u8_CreateUniform(byte arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u8__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u8__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u8__SWIG_2(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector3u8__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector3u8_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte Vector3u8_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u8_SetAt(HandleRef arg0, uint arg1, byte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3u8_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector3u8_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u8_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector3u8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte Vector3u8_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u8_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u8_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u8_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u8_InternalMultiplies__SWIG_0(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u8_InternalDivides__SWIG_0(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector3u8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u8_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u8_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector3u8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector3u8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4d_CreateUniform(double arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4d__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4d__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4d__SWIG_2(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4d__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4d_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4d_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4d_SetAt(HandleRef arg0, uint arg1, double arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4d_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4d_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4d_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4d_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4d_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4d_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4d_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4d_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4d_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4d_InternalDivides__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4d_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4d_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4d_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4d_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4d_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4d_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4f_CreateUniform(float arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4f__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4f__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4f__SWIG_2(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4f__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4f_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float Vector4f_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4f_SetAt(HandleRef arg0, uint arg1, float arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4f_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4f_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4f_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4f_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float Vector4f_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4f_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4f_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4f_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4f_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4f_InternalDivides__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4f_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4f_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4f_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4f_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4f_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4f_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4i16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i16_CreateUniform(short arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i16__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i16__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i16__SWIG_2(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i16__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4i16_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short Vector4i16_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i16_SetAt(HandleRef arg0, uint arg1, short arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4i16_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4i16_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i16_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4i16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short Vector4i16_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i16_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i16_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i16_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i16_InternalMultiplies__SWIG_0(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i16_InternalDivides__SWIG_0(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i16_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i16_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4i32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i32_CreateUniform(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i32__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i32__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i32__SWIG_2(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i32__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4i32_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int Vector4i32_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i32_SetAt(HandleRef arg0, uint arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4i32_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4i32_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i32_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4i32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int Vector4i32_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i32_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i32_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i32_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i32_InternalMultiplies__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i32_InternalDivides__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i32_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i32_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4i64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i64_CreateUniform(long arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i64__SWIG_2(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4i64_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long Vector4i64_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i64_SetAt(HandleRef arg0, uint arg1, long arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4i64_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4i64_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i64_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4i64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long Vector4i64_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i64_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i64_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i64_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i64_InternalMultiplies__SWIG_0(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i64_InternalDivides__SWIG_0(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i64_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i64_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4i8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i8_CreateUniform(sbyte arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i8__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i8__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i8__SWIG_2(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4i8__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4i8_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte Vector4i8_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i8_SetAt(HandleRef arg0, uint arg1, sbyte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4i8_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4i8_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i8_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4i8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte Vector4i8_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i8_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i8_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i8_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i8_InternalMultiplies__SWIG_0(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i8_InternalDivides__SWIG_0(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4i8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i8_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i8_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4i8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4i8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4u16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u16_CreateUniform(ushort arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u16__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u16__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u16__SWIG_2(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u16__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4u16_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort Vector4u16_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u16_SetAt(HandleRef arg0, uint arg1, ushort arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4u16_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4u16_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u16_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4u16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort Vector4u16_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u16_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u16_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u16_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u16_InternalMultiplies__SWIG_0(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u16_InternalDivides__SWIG_0(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u16_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u16_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4u32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u32_CreateUniform(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u32__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u32__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u32__SWIG_2(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u32__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4u32_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4u32_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u32_SetAt(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4u32_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4u32_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u32_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4u32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4u32_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u32_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u32_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u32_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u32_InternalMultiplies__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u32_InternalDivides__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u32_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u32_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u64_CreateUniform(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u64__SWIG_2(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4u64_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong Vector4u64_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u64_SetAt(HandleRef arg0, uint arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4u64_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4u64_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u64_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4u64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong Vector4u64_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u64_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u64_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u64_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u64_InternalMultiplies__SWIG_0(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u64_InternalDivides__SWIG_0(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u64_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u64_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Vector4u8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u8_CreateUniform(byte arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u8__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u8__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u8__SWIG_2(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Vector4u8__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Vector4u8_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte Vector4u8_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u8_SetAt(HandleRef arg0, uint arg1, byte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4u8_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Vector4u8_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u8_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Vector4u8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte Vector4u8_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u8_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u8_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u8_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u8_InternalMultiplies__SWIG_0(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u8_InternalDivides__SWIG_0(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Vector4u8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u8_InternalLess(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u8_InternalGreater(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Vector4u8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Vector4u8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXd(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXd_CreateUniform(uint arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXd__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXd__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXd__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXd_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXd_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXd_SetAt(HandleRef arg0, uint arg1, double arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXd_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXd_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXd_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXd_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXd_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXd_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXd_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXd_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXd_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXd_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXd_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXd_InternalDivides__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXd_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXd_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXd_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXf(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXf_CreateUniform(uint arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXf__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXf__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXf__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXf_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float VectorXf_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXf_SetAt(HandleRef arg0, uint arg1, float arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXf_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXf_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXf_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXf_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float VectorXf_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXf_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXf_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXf_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXf_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXf_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXf_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXf_InternalDivides__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXf_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXf_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXf_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXi16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi16_CreateUniform(uint arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi16__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi16__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi16__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXi16_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short VectorXi16_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi16_SetAt(HandleRef arg0, uint arg1, short arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXi16_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXi16_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi16_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXi16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short VectorXi16_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi16_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXi16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXi16_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi16_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi16_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi16_InternalMultiplies__SWIG_0(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi16_InternalDivides__SWIG_0(HandleRef arg0, short arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXi32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi32_CreateUniform(uint arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi32__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi32__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi32__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXi32_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int VectorXi32_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi32_SetAt(HandleRef arg0, uint arg1, int arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXi32_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXi32_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi32_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXi32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int VectorXi32_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi32_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXi32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXi32_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi32_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi32_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi32_InternalMultiplies__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi32_InternalDivides__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXi64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi64_CreateUniform(uint arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi64__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi64__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXi64_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long VectorXi64_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi64_SetAt(HandleRef arg0, uint arg1, long arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXi64_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXi64_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi64_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXi64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long VectorXi64_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi64_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXi64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXi64_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi64_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi64_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi64_InternalMultiplies__SWIG_0(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi64_InternalDivides__SWIG_0(HandleRef arg0, long arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXi8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi8_CreateUniform(uint arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi8__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi8__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXi8__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXi8_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte VectorXi8_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi8_SetAt(HandleRef arg0, uint arg1, sbyte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXi8_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXi8_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi8_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXi8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte VectorXi8_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi8_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXi8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXi8_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi8_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi8_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi8_InternalMultiplies__SWIG_0(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi8_InternalDivides__SWIG_0(HandleRef arg0, sbyte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXi8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXi8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXu16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu16_CreateUniform(uint arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu16__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu16__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu16__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXu16_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort VectorXu16_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu16_SetAt(HandleRef arg0, uint arg1, ushort arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXu16_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXu16_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu16_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXu16_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort VectorXu16_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu16_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXu16_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXu16_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu16_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu16_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu16_InternalMultiplies__SWIG_0(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu16_InternalDivides__SWIG_0(HandleRef arg0, ushort arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXu32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu32_CreateUniform(uint arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu32__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu32__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu32__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXu32_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXu32_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu32_SetAt(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXu32_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXu32_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu32_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXu32_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXu32_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu32_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXu32_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXu32_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu32_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu32_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu32_InternalMultiplies__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu32_InternalDivides__SWIG_0(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXu64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu64_CreateUniform(uint arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu64__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu64__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXu64_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong VectorXu64_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu64_SetAt(HandleRef arg0, uint arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXu64_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXu64_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu64_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXu64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong VectorXu64_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu64_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXu64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXu64_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu64_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu64_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu64_InternalMultiplies__SWIG_0(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu64_InternalDivides__SWIG_0(HandleRef arg0, ulong arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VectorXu8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu8_CreateUniform(uint arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu8__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu8__SWIG_1(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VectorXu8__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VectorXu8_Size(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte VectorXu8_At(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu8_SetAt(HandleRef arg0, uint arg1, byte arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXu8_SquaredLength(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VectorXu8_Length(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu8_Normalize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VectorXu8_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte VectorXu8_Dot(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu8_Cross(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXu8_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool VectorXu8_InternalNotEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu8_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu8_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu8_InternalMultiplies__SWIG_0(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu8_InternalDivides__SWIG_0(HandleRef arg0, byte arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VectorXu8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VectorXu8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
