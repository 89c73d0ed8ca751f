// Stands in for the native IOLink library, which can't be had: serialization, versions and UIDs, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static IntPtr IOLINK_VERSION_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string IOLINK_VERSION_STRING_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Serialization(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeImageView(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeImageView(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXi8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXi16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXi32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXi64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXu8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXu16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXu32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXu64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXf(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXd(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXi8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXi16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXi32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXi64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXu8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXu16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXu32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXu64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXf(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXd(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2u8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2u16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2u32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2u64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2i8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2i16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2i32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2i64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2f(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector2d(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2u8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2u16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2u32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2i8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2i16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2i32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2i64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector2d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3u8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3u16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3u32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3u64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3i8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3i16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3i32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3i64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3f(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector3d(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3u8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3u16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3u32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3i8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3i16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3i32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3i64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector3d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4u8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4u16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4u32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4u64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4i8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4i16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4i32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4i64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4f(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVector4d(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4u8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4u16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4u32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4i8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4i16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4i32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4i64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVector4d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXu8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXu16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXu32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXu64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXi8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXi16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXi32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXi64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXf(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeVectorXd(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXu8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXu16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXu32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXu64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXi8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXi16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXi32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXi64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXf(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeVectorXd(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeDataFrameView(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeDataFrameView(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeMatrix3f(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeMatrix4f(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeMatrix3d(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeMatrix4d(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeMatrix3f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeMatrix4f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeMatrix3d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeMatrix4d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_UidGenerator(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong UidGenerator_UNDEFINED_UID_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong UidGenerator_Generate() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_UidGenerator() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VersionInfo(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VersionInfo_major_set(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int VersionInfo_major_get(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VersionInfo_minor_set(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int VersionInfo_minor_get(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void VersionInfo_patch_set(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int VersionInfo_patch_get(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VersionInfo() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Versioning(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Versioning_Version() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Versioning_VersionString() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Versioning_CheckCompatibility__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Versioning_CheckCompatibility__SWIG_1() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Versioning() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
