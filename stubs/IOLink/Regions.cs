// Stands in for the native IOLink library, which can't be had: regions, done in managed code.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  // Regions of every dimension are RegionObject (IOLinkPINVOKE.cs); each entry forwards to one of these.
  static RegionObject Region(HandleRef h) { return Get<RegionObject>(h); }

  static IntPtr RNew(HandleRef origin, HandleRef size) {
    return New(() => {
      ulong[] o = Get<ulong[]>(origin), s = Get<ulong[]>(size);
      if (o.Length != s.Length)
        throw new ArgumentException("Region origin has " + o.Length + " dimensions but size has " + s.Length);
      return new RegionObject((ulong[])o.Clone(), (ulong[])s.Clone());
    });
  }

  // A copy; dimension 0 accepts any source, otherwise the source must have that many dimensions.
  static IntPtr RCopy(HandleRef h, int dimension) {
    return New(() => {
      RegionObject r = Region(h);
      if (dimension != 0 && r.Origin.Length != dimension)
        throw new ArgumentException("Cannot make a " + dimension + "D region from a region of " + r.Origin.Length + " dimensions");
      return new RegionObject((ulong[])r.Origin.Clone(), (ulong[])r.Size.Clone());
    });
  }

  static IntPtr RFromIndex(HandleRef index) {
    return New(() => {
      ulong[] i = Get<ulong[]>(index);
      ulong[] ones = new ulong[i.Length];
      Array.Fill(ones, 1UL);
      return new RegionObject((ulong[])i.Clone(), ones);
    });
  }

  static IntPtr RFull(HandleRef shape) {
    return New(() => { ulong[] s = Get<ulong[]>(shape); return new RegionObject(new ulong[s.Length], (ulong[])s.Clone()); });
  }

  static uint RDimensionCount(HandleRef h) { return Call(() => (uint)Region(h).Origin.Length); }
  static IntPtr ROrigin(HandleRef h) { return New(() => Region(h).Origin.Clone()); }
  static IntPtr RSize(HandleRef h) { return New(() => Region(h).Size.Clone()); }
  static IntPtr RMin(HandleRef h) { return New(() => Region(h).Origin.Clone()); }

  // Inclusive: origin + size - 1 on each axis.
  static IntPtr RMax(HandleRef h) {
    return New(() => {
      RegionObject r = Region(h);
      if (r.Size.Contains(0UL))
        throw new InvalidOperationException("An empty region has no maximum");
      return r.Origin.Zip(r.Size, (o, s) => o + s - 1).ToArray();
    });
  }

  static uint RElementCount(HandleRef h) {
    return Call(() => (uint)Region(h).Size.Aggregate(1UL, (n, s) => n * s));
  }

  static bool REmpty(HandleRef h) { return Call(() => Region(h).Size.Contains(0UL)); }

  static void SameDimension(int a, int b) {
    if (a != b)
      throw new ArgumentException("Dimension counts differ: " + a + " and " + b);
  }

  static bool RContains(HandleRef h, HandleRef other) {
    return Call(() => {
      RegionObject a = Region(h), b = Region(other);
      SameDimension(a.Origin.Length, b.Origin.Length);
      for (int d = 0; d < a.Origin.Length; d++)
        if (b.Origin[d] < a.Origin[d] || b.Origin[d] + b.Size[d] > a.Origin[d] + a.Size[d])
          return false;
      return true;
    });
  }

  static bool RContainsPoint(HandleRef h, HandleRef position) {
    return Call(() => {
      RegionObject a = Region(h);
      ulong[] p = Get<ulong[]>(position);
      SameDimension(a.Origin.Length, p.Length);
      for (int d = 0; d < p.Length; d++)
        if (p[d] < a.Origin[d] || p[d] >= a.Origin[d] + a.Size[d])
          return false;
      return true;
    });
  }

  // The common part of two regions; its size is 0 on an axis where they do not overlap.
  static RegionObject Intersection(RegionObject a, RegionObject b) {
    SameDimension(a.Origin.Length, b.Origin.Length);
    int n = a.Origin.Length;
    ulong[] origin = new ulong[n], size = new ulong[n];
    for (int d = 0; d < n; d++) {
      ulong start = Math.Max(a.Origin[d], b.Origin[d]);
      ulong end = Math.Min(a.Origin[d] + a.Size[d], b.Origin[d] + b.Size[d]);
      origin[d] = start;
      size[d] = end > start ? end - start : 0;
    }
    return new RegionObject(origin, size);
  }

  static bool RIntersect(HandleRef h, HandleRef other) {
    return Call(() => !Intersection(Region(h), Region(other)).Size.Contains(0UL));
  }

  static IntPtr RIntersection(HandleRef h, HandleRef other) {
    return New(() => Intersection(Region(h), Region(other)));
  }

  // The one-thick slice at the position along the axis; the position must lie inside the region.
  static IntPtr RSlice(HandleRef h, uint dimension, ulong position) {
    return New(() => {
      RegionObject r = Region(h);
      if (dimension >= r.Origin.Length)
        throw new ArgumentOutOfRangeException(nameof(dimension), "Axis " + dimension + " is out of range for a region of " + r.Origin.Length + " dimensions");
      if (position < r.Origin[dimension] || position >= r.Origin[dimension] + r.Size[dimension])
        throw new ArgumentOutOfRangeException(nameof(position), "Position " + position + " is outside the region on axis " + dimension);
      ulong[] origin = (ulong[])r.Origin.Clone(), size = (ulong[])r.Size.Clone();
      origin[dimension] = position;
      size[dimension] = 1;
      return new RegionObject(origin, size);
    });
  }

  static string RToString(HandleRef h) {
    return Call(() => { RegionObject r = Region(h); return "{origin: " + VectorText(r.Origin) + ", size: " + VectorText(r.Size) + "}"; });
  }

  static bool REqual(HandleRef h1, HandleRef h2) {
    return Call(() => {
      RegionObject a = Region(h1), b = Region(h2);
      return a.Origin.SequenceEqual(b.Origin) && a.Size.SequenceEqual(b.Size);
    });
  }

  public static void delete_Region2u64(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_Region2u64__SWIG_0() { return New(() => new RegionObject(new ulong[2], new ulong[2])); }
  public static IntPtr new_Region2u64__SWIG_1(HandleRef arg0, HandleRef arg1) { return RNew(arg0, arg1); }
  public static uint Region2u64_GetDimensionCount(HandleRef arg0) { return RDimensionCount(arg0); }
  public static IntPtr Region2u64_GetOrigin(HandleRef arg0) { return ROrigin(arg0); }
  public static IntPtr Region2u64_GetSize(HandleRef arg0) { return RSize(arg0); }
  public static uint Region2u64_GetElementCount(HandleRef arg0) { return RElementCount(arg0); }
  public static IntPtr Region2u64_GetMin(HandleRef arg0) { return RMin(arg0); }
  public static IntPtr Region2u64_GetMax(HandleRef arg0) { return RMax(arg0); }
  public static bool Region2u64_GetEmpty(HandleRef arg0) { return REmpty(arg0); }
  public static bool Region2u64_Contains__SWIG_0(HandleRef arg0, HandleRef arg1) { return RContains(arg0, arg1); }
  public static bool Region2u64_Contains__SWIG_1(HandleRef arg0, HandleRef arg1) { return RContainsPoint(arg0, arg1); }
  public static bool Region2u64_Intersect(HandleRef arg0, HandleRef arg1) { return RIntersect(arg0, arg1); }
  public static IntPtr Region2u64_Intersection(HandleRef arg0, HandleRef arg1) { return RIntersection(arg0, arg1); }
  public static IntPtr Region2u64_ExtractSliceFromAxis(HandleRef arg0, uint arg1, ulong arg2) { return RSlice(arg0, arg1, arg2); }
  public static IntPtr new_Region2u64__SWIG_2(HandleRef arg0) { return RCopy(arg0, 2); }
  public static string Region2u64_ToString(HandleRef arg0) { return RToString(arg0); }
  public static bool Region2u64_InternalEqual(HandleRef arg0, HandleRef arg1) { return REqual(arg0, arg1); }
  public static IntPtr new_Region2u64__SWIG_3(HandleRef arg0) { return RCopy(arg0, 2); }
  public static void delete_Region3u64(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_Region3u64__SWIG_0() { return New(() => new RegionObject(new ulong[3], new ulong[3])); }
  public static IntPtr new_Region3u64__SWIG_1(HandleRef arg0, HandleRef arg1) { return RNew(arg0, arg1); }
  public static uint Region3u64_GetDimensionCount(HandleRef arg0) { return RDimensionCount(arg0); }
  public static IntPtr Region3u64_GetOrigin(HandleRef arg0) { return ROrigin(arg0); }
  public static IntPtr Region3u64_GetSize(HandleRef arg0) { return RSize(arg0); }
  public static uint Region3u64_GetElementCount(HandleRef arg0) { return RElementCount(arg0); }
  public static IntPtr Region3u64_GetMin(HandleRef arg0) { return RMin(arg0); }
  public static IntPtr Region3u64_GetMax(HandleRef arg0) { return RMax(arg0); }
  public static bool Region3u64_GetEmpty(HandleRef arg0) { return REmpty(arg0); }
  public static bool Region3u64_Contains__SWIG_0(HandleRef arg0, HandleRef arg1) { return RContains(arg0, arg1); }
  public static bool Region3u64_Contains__SWIG_1(HandleRef arg0, HandleRef arg1) { return RContainsPoint(arg0, arg1); }
  public static bool Region3u64_Intersect(HandleRef arg0, HandleRef arg1) { return RIntersect(arg0, arg1); }
  public static IntPtr Region3u64_Intersection(HandleRef arg0, HandleRef arg1) { return RIntersection(arg0, arg1); }
  public static IntPtr Region3u64_ExtractSliceFromAxis(HandleRef arg0, uint arg1, ulong arg2) { return RSlice(arg0, arg1, arg2); }
  public static IntPtr new_Region3u64__SWIG_2(HandleRef arg0) { return RCopy(arg0, 3); }
  public static string Region3u64_ToString(HandleRef arg0) { return RToString(arg0); }
  public static bool Region3u64_InternalEqual(HandleRef arg0, HandleRef arg1) { return REqual(arg0, arg1); }
  public static IntPtr new_Region3u64__SWIG_3(HandleRef arg0) { return RCopy(arg0, 3); }
  public static void delete_Region4u64(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_Region4u64__SWIG_0() { return New(() => new RegionObject(new ulong[4], new ulong[4])); }
  public static IntPtr new_Region4u64__SWIG_1(HandleRef arg0, HandleRef arg1) { return RNew(arg0, arg1); }
  public static uint Region4u64_GetDimensionCount(HandleRef arg0) { return RDimensionCount(arg0); }
  public static IntPtr Region4u64_GetOrigin(HandleRef arg0) { return ROrigin(arg0); }
  public static IntPtr Region4u64_GetSize(HandleRef arg0) { return RSize(arg0); }
  public static uint Region4u64_GetElementCount(HandleRef arg0) { return RElementCount(arg0); }
  public static IntPtr Region4u64_GetMin(HandleRef arg0) { return RMin(arg0); }
  public static IntPtr Region4u64_GetMax(HandleRef arg0) { return RMax(arg0); }
  public static bool Region4u64_GetEmpty(HandleRef arg0) { return REmpty(arg0); }
  public static bool Region4u64_Contains__SWIG_0(HandleRef arg0, HandleRef arg1) { return RContains(arg0, arg1); }
  public static bool Region4u64_Contains__SWIG_1(HandleRef arg0, HandleRef arg1) { return RContainsPoint(arg0, arg1); }
  public static bool Region4u64_Intersect(HandleRef arg0, HandleRef arg1) { return RIntersect(arg0, arg1); }
  public static IntPtr Region4u64_Intersection(HandleRef arg0, HandleRef arg1) { return RIntersection(arg0, arg1); }
  public static IntPtr Region4u64_ExtractSliceFromAxis(HandleRef arg0, uint arg1, ulong arg2) { return RSlice(arg0, arg1, arg2); }
  public static IntPtr new_Region4u64__SWIG_2(HandleRef arg0) { return RCopy(arg0, 4); }
  public static string Region4u64_ToString(HandleRef arg0) { return RToString(arg0); }
  public static bool Region4u64_InternalEqual(HandleRef arg0, HandleRef arg1) { return REqual(arg0, arg1); }
  public static IntPtr new_Region4u64__SWIG_3(HandleRef arg0) { return RCopy(arg0, 4); }
  public static IntPtr RegionXu64_FromIndex(HandleRef arg0) { return RFromIndex(arg0); }
  public static void delete_RegionXu64(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_RegionXu64__SWIG_0(uint arg0) { return New(() => new RegionObject(new ulong[arg0], new ulong[arg0])); }
  public static IntPtr new_RegionXu64__SWIG_1(HandleRef arg0) { return RCopy(arg0, 0); }
  public static IntPtr new_RegionXu64__SWIG_3(HandleRef arg0, HandleRef arg1) { return RNew(arg0, arg1); }
  public static IntPtr RegionXu64_CreateFullRegion(HandleRef arg0) { return RFull(arg0); }
  public static uint RegionXu64_GetDimensionCount(HandleRef arg0) { return RDimensionCount(arg0); }
  public static IntPtr RegionXu64_GetOrigin(HandleRef arg0) { return ROrigin(arg0); }
  public static IntPtr RegionXu64_GetSize(HandleRef arg0) { return RSize(arg0); }
  public static IntPtr RegionXu64_GetMin(HandleRef arg0) { return RMin(arg0); }
  public static IntPtr RegionXu64_GetMax(HandleRef arg0) { return RMax(arg0); }
  public static uint RegionXu64_GetElementCount(HandleRef arg0) { return RElementCount(arg0); }
  public static bool RegionXu64_GetEmpty(HandleRef arg0) { return REmpty(arg0); }
  public static bool RegionXu64_Contains__SWIG_0(HandleRef arg0, HandleRef arg1) { return RContains(arg0, arg1); }
  public static bool RegionXu64_Contains__SWIG_1(HandleRef arg0, HandleRef arg1) { return RContainsPoint(arg0, arg1); }
  public static bool RegionXu64_Intersect(HandleRef arg0, HandleRef arg1) { return RIntersect(arg0, arg1); }
  public static IntPtr RegionXu64_Intersection(HandleRef arg0, HandleRef arg1) { return RIntersection(arg0, arg1); }
  public static IntPtr RegionXu64_ExtractSliceFromAxis(HandleRef arg0, uint arg1, ulong arg2) { return RSlice(arg0, arg1, arg2); }
  public static string RegionXu64_ToString(HandleRef arg0) { return RToString(arg0); }
  public static bool RegionXu64_InternalEqual(HandleRef arg0, HandleRef arg1) { return REqual(arg0, arg1); }
}

}
