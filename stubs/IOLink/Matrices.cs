// Stands in for the native IOLink library, which can't be had: Matrix3/4 and the transform matrix factories, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static void delete_Matrix3d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_Identity() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_Uniform(double arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Matrix3d() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Matrix3d_At(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix3d_SetAt(HandleRef arg0, uint arg1, uint arg2, double arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix3d_TransposeInPlace(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_Transpose(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_Inverse(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Matrix3d_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Matrix3d_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_InternalMultiplies__SWIG_2(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3d_InternalDivides(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix3d_InternalInit(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Matrix3f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_Identity() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_Uniform(float arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Matrix3f() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float Matrix3f_At(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix3f_SetAt(HandleRef arg0, uint arg1, uint arg2, float arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix3f_TransposeInPlace(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_Transpose(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_Inverse(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Matrix3f_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Matrix3f_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_InternalMultiplies__SWIG_2(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix3f_InternalDivides(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix3f_InternalInit(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Matrix4d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_Identity() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_Uniform(double arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Matrix4d() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double Matrix4d_At(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix4d_SetAt(HandleRef arg0, uint arg1, uint arg2, double arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix4d_TransposeInPlace(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_Transpose(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_Inverse(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Matrix4d_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Matrix4d_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_InternalMultiplies__SWIG_2(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4d_InternalDivides(HandleRef arg0, double arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix4d_InternalInit(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Matrix4f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_Identity() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_Uniform(float arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Matrix4f() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float Matrix4f_At(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix4f_SetAt(HandleRef arg0, uint arg1, uint arg2, float arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix4f_TransposeInPlace(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_Transpose(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_Inverse(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Matrix4f_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Matrix4f_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_InternalPlus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_InternalMinus(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_InternalMultiplies__SWIG_2(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Matrix4f_InternalDivides(HandleRef arg0, float arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Matrix4f_InternalInit(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_TransformMatrix3Factory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TransformMatrix3Factory_Translation(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TransformMatrix3Factory_Rotation(double arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TransformMatrix3Factory_Scaling(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_TransformMatrix3Factory() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_TransformMatrix4Factory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TransformMatrix4Factory_Translation(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TransformMatrix4Factory_RotationEuler(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TransformMatrix4Factory_RotationOnAxis(double arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TransformMatrix4Factory_Scaling(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_TransformMatrix4Factory() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
