// Stands in for the native IOLink library, which can't be had: views, data frames, tensors and their extensions, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static IntPtr ColumnRenamingExtension_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ColumnRenamingExtension(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ColumnRenamingExtension_Cast(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ColumnRenamingExtension_SetColumnName__SWIG_0(HandleRef arg0, string arg1, string arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ColumnRenamingExtension_SetColumnName__SWIG_1(HandleRef arg0, uint arg1, string arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ColumnRenamingExtension_EXTENSION_ID_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ColumnUnitExtension_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ColumnUnitExtension(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ColumnUnitExtension_Cast(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ColumnUnitExtension_Unit(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ColumnUnitExtension_SetUnit(HandleRef arg0, uint arg1, string arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ColumnUnitExtension_EXTENSION_ID_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameView_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_DataFrameView(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameView_GetCapabilities(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameView_GetShape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string DataFrameView_ColumnName(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint DataFrameView_ColumnIndex(HandleRef arg0, string arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameView_ColumnDataType(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_Read__SWIG_0(HandleRef arg0, uint arg1, uint arg2, uint arg3, IntPtr arg4) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string DataFrameView_Unit(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_Write__SWIG_0(HandleRef arg0, uint arg1, uint arg2, uint arg3, IntPtr arg4) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_SetUnit(HandleRef arg0, uint arg1, string arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_AddColumn(HandleRef arg0, string arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_AddRows(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_RemoveColumn(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_RemoveRows(HandleRef arg0, uint arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string DataFrameView_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_Reshape(HandleRef arg0, HandleRef arg1, string[] arg2, ulong[] arg3) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_SetColumnName__SWIG_0(HandleRef arg0, string arg1, string arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_SetColumnName__SWIG_1(HandleRef arg0, uint arg1, string arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_Read__SWIG_1(HandleRef arg0, uint arg1, uint arg2, uint arg3, string[] arg4) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameView_Write__SWIG_1(HandleRef arg0, uint arg1, uint arg2, uint arg3, string[] arg4) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_DataFrameViewFactory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameViewFactory_Allocate__SWIG_0(HandleRef arg0, string[] arg1, ulong[] arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameViewFactory_Allocate__SWIG_1() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameViewFactory_ConcatenateRows(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameViewFactory_FromTensorInternal(HandleRef arg0, string[] arg1, uint arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_DataFrameViewFactory() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_DataFrameViewProvider(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool DataFrameViewProvider_IsDataFrame(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameViewProvider_ToDataFrame(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr DataFrameViewProvider_ToReadOnly(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_DataFrameViewProvider() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_DependencyGraph(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int DependencyGraph_HasCommonAncestor(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_DependencyGraph() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Extension(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Extension() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ExtensionProvider(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ExtensionProvider_ToTilingInfo(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ExtensionProvider_ToParallelAccess(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ExtensionProvider_ToViewOrigin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ExtensionProvider() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ParallelAccessExtension_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ParallelAccessExtension(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ParallelAccessExtension_GetCapabilities(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ParallelAccessExtension_Support(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ParallelAccessExtension_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ParallelAccessExtension_EXTENSION_ID_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ParallelAccessExtension_Cast(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TensorView_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_TensorView(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TensorView_GetCapabilities(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool TensorView_Support(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TensorView_GetShape(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint TensorView_GetDimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TensorView_GetDtype(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string TensorView_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void TensorView_Read(HandleRef arg0, HandleRef arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void TensorView_Write(HandleRef arg0, HandleRef arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void TensorView_Reshape(HandleRef arg0, HandleRef arg1, HandleRef arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_TensorViewFactory(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TensorViewFactory_Allocate(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TensorViewFactory_FromImage(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TensorViewFactory_FromDataFrame(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_TensorViewProvider(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool TensorViewProvider_IsTensor(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TensorViewProvider_ToTensor(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TilingInfoExtension_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_TilingInfoExtension(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TilingInfoExtension_Cast(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TilingInfoExtension_MaxTileSize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint TilingInfoExtension_TileCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TilingInfoExtension_TileRegion(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr TilingInfoExtension_TilingGrid(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void TilingInfoExtension_ReadTile(HandleRef arg0, uint arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void TilingInfoExtension_WriteTile(HandleRef arg0, uint arg1, IntPtr arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint TilingInfoExtension_EXTENSION_ID_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint TilingInfoExtension_INVALID_TILE_INDEX_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_View(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr View_Extension(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr View_ViewOrigin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_View() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ViewOriginExtension_SWIGSmartPtrUpcast(IntPtr arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ViewOriginExtension(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ViewOriginExtension_Cast(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong ViewOriginExtension_Uid(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ViewOriginExtension_ParentCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr ViewOriginExtension_Parent(HandleRef arg0, uint arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static int ViewOriginExtension_DataOrigin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ViewOriginExtension_DisplayName(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string ViewOriginExtension_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint ViewOriginExtension_EXTENSION_ID_get() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ViewTools(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ViewTools_Copy__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ViewTools_Copy__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
