// Stands in for the native IOLink library, which can't be had: variant values and metadata trees, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static void delete_VariantDataValue(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValue_GetCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ConstMetadataNodeIterator(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ConstMetadataNodeIterator_Next(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ConstMetadataNodeIterator_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ConstMetadataNodeIterator___ref__(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ConstMetadataNodeIterator___deref__(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_MetadataNode(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_MetadataNode__SWIG_0(string arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_MetadataNode__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNode_Clone(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string MetadataNode_GetKey(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNode_GetValue(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint MetadataNode_GetChildCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool MetadataNode_HasChild(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNode_Child__SWIG_0(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void MetadataNode_AddChild(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void MetadataNode_RemoveChild(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNode_Begin__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNode_End__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string MetadataNode_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string MetadataNode_PrettyPrint(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNode_DeepClone(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_MetadataNodeFactory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNodeFactory_Create(string arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_MetadataNodeHelper(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNodeHelper_GetNode(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool MetadataNodeHelper_Exists(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNodeHelper_CreatePath(HandleRef arg0, string arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_MetadataNodeHelper() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_MetadataNodeIterator(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool MetadataNodeIterator_Next(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNodeIterator_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNodeIterator___ref__(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr MetadataNodeIterator___deref__(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool MetadataNodeIterator_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VariantDataValueConverter(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte VariantDataValueConverter_ToInt8__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short VariantDataValueConverter_ToInt16__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int VariantDataValueConverter_ToInt32__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long VariantDataValueConverter_ToInt64__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte VariantDataValueConverter_ToUint8__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort VariantDataValueConverter_ToUint16__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToUint32__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong VariantDataValueConverter_ToUint64__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float VariantDataValueConverter_ToFloat__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VariantDataValueConverter_ToDouble__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VariantDataValueConverter_ToString__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToInt8Array(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToInt16Array(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToInt32Array(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToInt64Array(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToUint8Array(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToUint16Array(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToUint32Array(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToUint64Array(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToFloatArray(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToDoubleArray(HandleRef arg0, IntPtr arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToStringArray(HandleRef arg0, string[] arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static sbyte VariantDataValueConverter_ToInt8__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static short VariantDataValueConverter_ToInt16__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int VariantDataValueConverter_ToInt32__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static long VariantDataValueConverter_ToInt64__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static byte VariantDataValueConverter_ToUint8__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ushort VariantDataValueConverter_ToUint16__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint VariantDataValueConverter_ToUint32__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong VariantDataValueConverter_ToUint64__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static float VariantDataValueConverter_ToFloat__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static double VariantDataValueConverter_ToDouble__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string VariantDataValueConverter_ToString__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_VariantDataValueConverter() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_VariantDataValueFactory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_0(byte arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_1(ushort arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_2(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_3(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_4(sbyte arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_5(short arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_6(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_7(long arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_8(float arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_9(double arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_10(string arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_12(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_13(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_14(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_15(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_16(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_17(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_18(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_19(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_20(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_21(IntPtr arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_22(string[] arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
