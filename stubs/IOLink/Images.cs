// Stands in for the native IOLink library, which can't be had: data types, indexers, image views, their properties and factories, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static void delete_ImageView(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageView_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageView_GetType(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageView_GetProperties(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageView_SetProperties(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageView_GetMetadata(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageView_SetMetadata(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageView_Read(HandleRef arg0, HandleRef arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageView_Write(HandleRef arg0, HandleRef arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageView_ReadRegion(HandleRef arg0, HandleRef arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageView_WriteRegion(HandleRef arg0, HandleRef arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_LookUpTable(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ImageInfoProperty(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageInfoProperty_GetAxesInterpretation(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageInfoProperty_SetAxesInterpretation(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int ImageInfoProperty_GetInterpretation(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageInfoProperty_GetAlpha(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ImageInfoProperty_GetBitDepth(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageInfoProperty_GetValueRange(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ImageInfoProperty_ChannelCount(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageInfoProperty__SWIG_0(HandleRef arg0, int arg1, bool arg2, uint arg3, HandleRef arg4) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageInfoProperty__SWIG_1(HandleRef arg0, int arg1, bool arg2, HandleRef arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageInfoProperty__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageInfoProperty__SWIG_3(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageInfoProperty__SWIG_4(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageInfoProperty_SetInterpretation(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageInfoProperty_SetAlpha(HandleRef arg0, bool arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageInfoProperty_SetBitDepth(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageInfoProperty_SetValueRange(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ImageInfoProperty_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageInfoProperty_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ImageProperties(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageProperties_GetCalibration(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageProperties_GetImageInfo(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageProperties_SetCalibration(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageProperties_SetImageInfo(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageProperties_FromDataType(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageProperties_FromProperties__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageProperties_FromProperties__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageProperties_FromProperties__SWIG_2(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageProperties__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageProperties__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ImageProperties_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageProperties_Clone(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageProperties_IsCompatibleWith(HandleRef arg0, HandleRef arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageProperties_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ImageType(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageType__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageType__SWIG_1(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageType__SWIG_2(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageType_Has(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageType_Add__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ImageType_DimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageType_Add__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageType_Remove__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageType_Remove__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageType_Remove__SWIG_2(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int ImageType_Dimension(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ImageType_IndexDimension(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ImageType_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong ImageType_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageType_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageType__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ImageViewFactory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Allocate__SWIG_0(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Allocate__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_CopyInMemory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_CreateOnDisk__SWIG_0(string arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3, HandleRef arg4) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_CreateOnDisk__SWIG_1(string arg0, HandleRef arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_CreateOnDisk__SWIG_2(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_CreateOnDisk__SWIG_3(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_CopyOnDisk__SWIG_0(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_CopyOnDisk__SWIG_1(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromBuffer__SWIG_0(HandleRef arg0, HandleRef arg1, IntPtr arg2, uint arg3, HandleRef arg4, HandleRef arg5) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromBuffer__SWIG_1(HandleRef arg0, HandleRef arg1, IntPtr arg2, uint arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromRandomAccess__SWIG_0(HandleRef arg0, int arg1, HandleRef arg2, HandleRef arg3, HandleRef arg4, HandleRef arg5) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromRandomAccess__SWIG_1(HandleRef arg0, int arg1, HandleRef arg2, HandleRef arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromRandomAccess__SWIG_2(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3, HandleRef arg4) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromRandomAccess__SWIG_3(HandleRef arg0, HandleRef arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromImageView(HandleRef arg0, HandleRef arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Uniform__SWIG_0(HandleRef arg0, HandleRef arg1, IntPtr arg2, HandleRef arg3, HandleRef arg4) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Uniform__SWIG_1(HandleRef arg0, HandleRef arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_AdaptDynamicRange(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_AdaptDataType(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_ExtractChannel(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_ExtractRegion(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_ExtractAdjustedRegion(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Stack__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Stack__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Stack__SWIG_2(HandleRef arg0, int arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_AssembleChannels(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_DisassembleChannels(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Interlace__SWIG_0(HandleRef arg0, int arg1, bool arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Interlace__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Reinterpret(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_ReinterpretAxes(HandleRef arg0, ImageDimension[] arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_SubSample(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Flip__SWIG_0(HandleRef arg0, int arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_Flip__SWIG_1(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_MakeThreadSafe(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_AttachLut(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromTensor__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewFactory_FromTensor__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ImageViewProvider(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageViewProvider_IsImage(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewProvider_ToImage(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewProvider_ToReadOnly(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ImageViewProvider_ToWriteOnly(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageViewProvider() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_SpatialCalibrationProperty(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_2(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_3(HandleRef arg0, HandleRef arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_4(HandleRef arg0, HandleRef arg1, HandleRef arg2, string arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_5(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr SpatialCalibrationProperty_GetOrigin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr SpatialCalibrationProperty_GetSpacing(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr SpatialCalibrationProperty_GetDirections(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string SpatialCalibrationProperty_GetUnit(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void SpatialCalibrationProperty_SetOrigin(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void SpatialCalibrationProperty_SetSpacing(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void SpatialCalibrationProperty_SetDirections(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void SpatialCalibrationProperty_SetUnit(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string SpatialCalibrationProperty_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool SpatialCalibrationProperty_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_SpatialDirections(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialDirections__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialDirections__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_SpatialDirections__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr SpatialDirections_GetColumnDirection(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr SpatialDirections_GetRowDirection(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr SpatialDirections_GetSliceDirection(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string SpatialDirections_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool SpatialDirections_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
