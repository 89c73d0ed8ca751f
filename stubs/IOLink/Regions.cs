// Stands in for the native IOLink library, which can't be had: regions, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  public static void delete_Region2u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region2u64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region2u64__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Region2u64_GetDimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region2u64_GetOrigin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region2u64_GetSize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Region2u64_GetElementCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region2u64_GetMin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region2u64_GetMax(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region2u64_GetEmpty(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region2u64_Contains__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region2u64_Contains__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region2u64_Intersect(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region2u64_Intersection(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region2u64_ExtractSliceFromAxis(HandleRef arg0, uint arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region2u64__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Region2u64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region2u64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region2u64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Region3u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region3u64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region3u64__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Region3u64_GetDimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region3u64_GetOrigin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region3u64_GetSize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Region3u64_GetElementCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region3u64_GetMin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region3u64_GetMax(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region3u64_GetEmpty(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region3u64_Contains__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region3u64_Contains__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region3u64_Intersect(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region3u64_Intersection(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region3u64_ExtractSliceFromAxis(HandleRef arg0, uint arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region3u64__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Region3u64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region3u64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region3u64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_Region4u64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region4u64__SWIG_0() { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region4u64__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Region4u64_GetDimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region4u64_GetOrigin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region4u64_GetSize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint Region4u64_GetElementCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region4u64_GetMin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region4u64_GetMax(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region4u64_GetEmpty(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region4u64_Contains__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region4u64_Contains__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region4u64_Intersect(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region4u64_Intersection(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Region4u64_ExtractSliceFromAxis(HandleRef arg0, uint arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region4u64__SWIG_2(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string Region4u64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool Region4u64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_Region4u64__SWIG_3(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RegionXu64_FromIndex(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_RegionXu64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_RegionXu64__SWIG_0(uint arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_RegionXu64__SWIG_1(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr new_RegionXu64__SWIG_3(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RegionXu64_CreateFullRegion(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint RegionXu64_GetDimensionCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RegionXu64_GetOrigin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RegionXu64_GetSize(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RegionXu64_GetMin(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RegionXu64_GetMax(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static uint RegionXu64_GetElementCount(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool RegionXu64_GetEmpty(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool RegionXu64_Contains__SWIG_0(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool RegionXu64_Contains__SWIG_1(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool RegionXu64_Intersect(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RegionXu64_Intersection(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr RegionXu64_ExtractSliceFromAxis(HandleRef arg0, uint arg1, ulong arg2) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static string RegionXu64_ToString(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static bool RegionXu64_InternalEqual(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
}

}
