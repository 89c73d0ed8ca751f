// Stands in for the native IOLink library, which can't be had: the capability sets, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static void delete_DataFrameCapabilitySet(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_DataFrameCapabilitySet__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_DataFrameCapabilitySet__SWIG_1(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_DataFrameCapabilitySet__SWIG_2(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_DataFrameCapabilitySet__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong DataFrameCapabilitySet_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool DataFrameCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void DataFrameCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ImageCapabilitySet(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageCapabilitySet__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageCapabilitySet__SWIG_1(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageCapabilitySet__SWIG_2(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageCapabilitySet__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong ImageCapabilitySet_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_ImageSourceCapabilitySet(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageSourceCapabilitySet__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageSourceCapabilitySet__SWIG_1(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageSourceCapabilitySet__SWIG_2(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_ImageSourceCapabilitySet__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong ImageSourceCapabilitySet_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool ImageSourceCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageSourceCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void ImageSourceCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_MultiImageCapabilitySet(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_MultiImageCapabilitySet__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_MultiImageCapabilitySet__SWIG_1(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_MultiImageCapabilitySet__SWIG_2(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_MultiImageCapabilitySet__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong MultiImageCapabilitySet_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool MultiImageCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void MultiImageCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void MultiImageCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_RandomAccessCapabilitySet(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_RandomAccessCapabilitySet__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_RandomAccessCapabilitySet__SWIG_1(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_RandomAccessCapabilitySet__SWIG_2(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_RandomAccessCapabilitySet__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong RandomAccessCapabilitySet_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool RandomAccessCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void RandomAccessCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void RandomAccessCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_StreamAccessCapabilitySet(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_StreamAccessCapabilitySet__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_StreamAccessCapabilitySet__SWIG_1(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_StreamAccessCapabilitySet__SWIG_2(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_StreamAccessCapabilitySet__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong StreamAccessCapabilitySet_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool StreamAccessCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void StreamAccessCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void StreamAccessCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_TensorCapabilitySet(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_TensorCapabilitySet__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_TensorCapabilitySet__SWIG_1(ulong arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_TensorCapabilitySet__SWIG_2(int arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_TensorCapabilitySet__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static ulong TensorCapabilitySet_Value(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool TensorCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void TensorCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void TensorCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
