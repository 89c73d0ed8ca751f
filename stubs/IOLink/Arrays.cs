// Stands in for the native IOLink library, which can't be had: ArrayX of every element type, done in managed code.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace IOLink {

// An N-dimensional array of T, stored with the first dimension fastest.
internal class ArrayObject<T> {
  public ulong[] Shape;  // extent of each dimension
  public T[] Data;       // the elements; index (i0, i1, ...) is at i0 + i1 * Shape[0] + ...

  public ArrayObject(ulong[] shape) {
    Shape = shape;
    Data = new T[shape.Aggregate(1UL, (n, s) => n * s)];
  }

  public ArrayObject(ArrayObject<T> other) {
    Shape = (ulong[])other.Shape.Clone();
    Data = (T[])other.Data.Clone();
  }

  public ulong Offset(ulong[] index) {
    if (index.Length != Shape.Length)
      throw new ArgumentException("Index has " + index.Length + " dimensions, the array has " + Shape.Length);
    ulong offset = 0, step = 1;
    for (int d = 0; d < index.Length; d++) {
      if (index[d] >= Shape[d])
        throw new IndexOutOfRangeException("Index " + index[d] + " is out of range for dimension " + d + " of size " + Shape[d]);
      offset += index[d] * step;
      step *= Shape[d];
    }
    return offset;
  }

  // Nested lists, the last dimension outermost: shape (3, 2) gives [[a, b, c], [d, e, f]].
  public string Text(int dimension, ulong offset) {
    if (dimension < 0)
      return ((IFormattable)Data[offset]).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
    ulong step = Shape.Take(dimension).Aggregate(1UL, (n, s) => n * s);
    return "[" + string.Join(", ", Enumerable.Range(0, (int)Shape[dimension]).Select(i => Text(dimension - 1, offset + (ulong)i * step))) + "]";
  }
}

partial class IOLinkPINVOKE {
  // An ArrayX of any element type is an ArrayObject<T>; each entry forwards to one of these.
  static uint ADimensionCount<T>(HandleRef h) { return Call(() => (uint)Get<ArrayObject<T>>(h).Shape.Length); }
  static IntPtr AShape<T>(HandleRef h) { return New(() => Get<ArrayObject<T>>(h).Shape.Clone()); }

  static T AAt<T>(HandleRef h, HandleRef index) {
    return Call(() => { ArrayObject<T> a = Get<ArrayObject<T>>(h); return a.Data[a.Offset(Get<ulong[]>(index))]; });
  }

  static void ASetAt<T>(HandleRef h, HandleRef index, T value) {
    Call(() => { ArrayObject<T> a = Get<ArrayObject<T>>(h); a.Data[a.Offset(Get<ulong[]>(index))] = value; });
  }

  // A new shape over the same elements; the element count must not change.
  static void AReshape<T>(HandleRef h, HandleRef shape) {
    Call(() => {
      ArrayObject<T> a = Get<ArrayObject<T>>(h);
      ulong[] s = U64(shape);
      ulong count = s.Aggregate(1UL, (n, x) => n * x);
      if (count != (ulong)a.Data.Length)
        throw new ArgumentException("Cannot reshape an array of " + a.Data.Length + " elements to " + count + " elements");
      a.Shape = s;
    });
  }

  static string AToString<T>(HandleRef h) {
    return Call(() => { ArrayObject<T> a = Get<ArrayObject<T>>(h); return a.Text(a.Shape.Length - 1, 0); });
  }

  static bool AEqual<T>(HandleRef h1, HandleRef h2) {
    return Call(() => {
      ArrayObject<T> a = Get<ArrayObject<T>>(h1), b = Get<ArrayObject<T>>(h2);
      return a.Shape.SequenceEqual(b.Shape) && a.Data.SequenceEqual(b.Data);
    });
  }

  public static void delete_ArrayXd(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXd__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<double>(U64(arg0))); }
  public static IntPtr new_ArrayXd__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<double>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXd__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<double>(Get<ArrayObject<double>>(arg0))); }
  public static uint ArrayXd_DimensionCount(HandleRef arg0) { return ADimensionCount<double>(arg0); }
  public static IntPtr ArrayXd_Shape(HandleRef arg0) { return AShape<double>(arg0); }
  public static double ArrayXd_At(HandleRef arg0, HandleRef arg1) { return AAt<double>(arg0, arg1); }
  public static void ArrayXd_SetAt(HandleRef arg0, HandleRef arg1, double arg2) { ASetAt<double>(arg0, arg1, arg2); }
  public static void ArrayXd_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<double>(arg0, arg1); }
  public static string ArrayXd_ToString(HandleRef arg0) { return AToString<double>(arg0); }
  public static bool ArrayXd_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<double>(arg0, arg1); }
  public static void delete_ArrayXf(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXf__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<float>(U64(arg0))); }
  public static IntPtr new_ArrayXf__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<float>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXf__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<float>(Get<ArrayObject<float>>(arg0))); }
  public static uint ArrayXf_DimensionCount(HandleRef arg0) { return ADimensionCount<float>(arg0); }
  public static IntPtr ArrayXf_Shape(HandleRef arg0) { return AShape<float>(arg0); }
  public static float ArrayXf_At(HandleRef arg0, HandleRef arg1) { return AAt<float>(arg0, arg1); }
  public static void ArrayXf_SetAt(HandleRef arg0, HandleRef arg1, float arg2) { ASetAt<float>(arg0, arg1, arg2); }
  public static void ArrayXf_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<float>(arg0, arg1); }
  public static string ArrayXf_ToString(HandleRef arg0) { return AToString<float>(arg0); }
  public static bool ArrayXf_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<float>(arg0, arg1); }
  public static void delete_ArrayXi16(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXi16__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<short>(U64(arg0))); }
  public static IntPtr new_ArrayXi16__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<short>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXi16__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<short>(Get<ArrayObject<short>>(arg0))); }
  public static uint ArrayXi16_DimensionCount(HandleRef arg0) { return ADimensionCount<short>(arg0); }
  public static IntPtr ArrayXi16_Shape(HandleRef arg0) { return AShape<short>(arg0); }
  public static short ArrayXi16_At(HandleRef arg0, HandleRef arg1) { return AAt<short>(arg0, arg1); }
  public static void ArrayXi16_SetAt(HandleRef arg0, HandleRef arg1, short arg2) { ASetAt<short>(arg0, arg1, arg2); }
  public static void ArrayXi16_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<short>(arg0, arg1); }
  public static string ArrayXi16_ToString(HandleRef arg0) { return AToString<short>(arg0); }
  public static bool ArrayXi16_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<short>(arg0, arg1); }
  public static void delete_ArrayXi32(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXi32__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<int>(U64(arg0))); }
  public static IntPtr new_ArrayXi32__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<int>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXi32__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<int>(Get<ArrayObject<int>>(arg0))); }
  public static uint ArrayXi32_DimensionCount(HandleRef arg0) { return ADimensionCount<int>(arg0); }
  public static IntPtr ArrayXi32_Shape(HandleRef arg0) { return AShape<int>(arg0); }
  public static int ArrayXi32_At(HandleRef arg0, HandleRef arg1) { return AAt<int>(arg0, arg1); }
  public static void ArrayXi32_SetAt(HandleRef arg0, HandleRef arg1, int arg2) { ASetAt<int>(arg0, arg1, arg2); }
  public static void ArrayXi32_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<int>(arg0, arg1); }
  public static string ArrayXi32_ToString(HandleRef arg0) { return AToString<int>(arg0); }
  public static bool ArrayXi32_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<int>(arg0, arg1); }
  public static void delete_ArrayXi64(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXi64__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<long>(U64(arg0))); }
  public static IntPtr new_ArrayXi64__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<long>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXi64__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<long>(Get<ArrayObject<long>>(arg0))); }
  public static uint ArrayXi64_DimensionCount(HandleRef arg0) { return ADimensionCount<long>(arg0); }
  public static IntPtr ArrayXi64_Shape(HandleRef arg0) { return AShape<long>(arg0); }
  public static long ArrayXi64_At(HandleRef arg0, HandleRef arg1) { return AAt<long>(arg0, arg1); }
  public static void ArrayXi64_SetAt(HandleRef arg0, HandleRef arg1, long arg2) { ASetAt<long>(arg0, arg1, arg2); }
  public static void ArrayXi64_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<long>(arg0, arg1); }
  public static string ArrayXi64_ToString(HandleRef arg0) { return AToString<long>(arg0); }
  public static bool ArrayXi64_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<long>(arg0, arg1); }
  public static void delete_ArrayXi8(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXi8__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<sbyte>(U64(arg0))); }
  public static IntPtr new_ArrayXi8__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<sbyte>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXi8__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<sbyte>(Get<ArrayObject<sbyte>>(arg0))); }
  public static uint ArrayXi8_DimensionCount(HandleRef arg0) { return ADimensionCount<sbyte>(arg0); }
  public static IntPtr ArrayXi8_Shape(HandleRef arg0) { return AShape<sbyte>(arg0); }
  public static sbyte ArrayXi8_At(HandleRef arg0, HandleRef arg1) { return AAt<sbyte>(arg0, arg1); }
  public static void ArrayXi8_SetAt(HandleRef arg0, HandleRef arg1, sbyte arg2) { ASetAt<sbyte>(arg0, arg1, arg2); }
  public static void ArrayXi8_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<sbyte>(arg0, arg1); }
  public static string ArrayXi8_ToString(HandleRef arg0) { return AToString<sbyte>(arg0); }
  public static bool ArrayXi8_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<sbyte>(arg0, arg1); }
  public static void delete_ArrayXu16(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXu16__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<ushort>(U64(arg0))); }
  public static IntPtr new_ArrayXu16__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<ushort>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXu16__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<ushort>(Get<ArrayObject<ushort>>(arg0))); }
  public static uint ArrayXu16_DimensionCount(HandleRef arg0) { return ADimensionCount<ushort>(arg0); }
  public static IntPtr ArrayXu16_Shape(HandleRef arg0) { return AShape<ushort>(arg0); }
  public static ushort ArrayXu16_At(HandleRef arg0, HandleRef arg1) { return AAt<ushort>(arg0, arg1); }
  public static void ArrayXu16_SetAt(HandleRef arg0, HandleRef arg1, ushort arg2) { ASetAt<ushort>(arg0, arg1, arg2); }
  public static void ArrayXu16_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<ushort>(arg0, arg1); }
  public static string ArrayXu16_ToString(HandleRef arg0) { return AToString<ushort>(arg0); }
  public static bool ArrayXu16_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<ushort>(arg0, arg1); }
  public static void delete_ArrayXu32(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXu32__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<uint>(U64(arg0))); }
  public static IntPtr new_ArrayXu32__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<uint>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXu32__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<uint>(Get<ArrayObject<uint>>(arg0))); }
  public static uint ArrayXu32_DimensionCount(HandleRef arg0) { return ADimensionCount<uint>(arg0); }
  public static IntPtr ArrayXu32_Shape(HandleRef arg0) { return AShape<uint>(arg0); }
  public static uint ArrayXu32_At(HandleRef arg0, HandleRef arg1) { return AAt<uint>(arg0, arg1); }
  public static void ArrayXu32_SetAt(HandleRef arg0, HandleRef arg1, uint arg2) { ASetAt<uint>(arg0, arg1, arg2); }
  public static void ArrayXu32_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<uint>(arg0, arg1); }
  public static string ArrayXu32_ToString(HandleRef arg0) { return AToString<uint>(arg0); }
  public static bool ArrayXu32_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<uint>(arg0, arg1); }
  public static void delete_ArrayXu64(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXu64__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<ulong>(U64(arg0))); }
  public static IntPtr new_ArrayXu64__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<ulong>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXu64__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<ulong>(Get<ArrayObject<ulong>>(arg0))); }
  public static uint ArrayXu64_DimensionCount(HandleRef arg0) { return ADimensionCount<ulong>(arg0); }
  public static IntPtr ArrayXu64_Shape(HandleRef arg0) { return AShape<ulong>(arg0); }
  public static ulong ArrayXu64_At(HandleRef arg0, HandleRef arg1) { return AAt<ulong>(arg0, arg1); }
  public static void ArrayXu64_SetAt(HandleRef arg0, HandleRef arg1, ulong arg2) { ASetAt<ulong>(arg0, arg1, arg2); }
  public static void ArrayXu64_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<ulong>(arg0, arg1); }
  public static string ArrayXu64_ToString(HandleRef arg0) { return AToString<ulong>(arg0); }
  public static bool ArrayXu64_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<ulong>(arg0, arg1); }
  public static void delete_ArrayXu8(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ArrayXu8__SWIG_0(HandleRef arg0) { return New(() => new ArrayObject<byte>(U64(arg0))); }
  public static IntPtr new_ArrayXu8__SWIG_1(HandleRef arg0) { return New(() => new ArrayObject<byte>((ulong[])Idx(arg0).Shape.Clone())); }
  public static IntPtr new_ArrayXu8__SWIG_2(HandleRef arg0) { return New(() => new ArrayObject<byte>(Get<ArrayObject<byte>>(arg0))); }
  public static uint ArrayXu8_DimensionCount(HandleRef arg0) { return ADimensionCount<byte>(arg0); }
  public static IntPtr ArrayXu8_Shape(HandleRef arg0) { return AShape<byte>(arg0); }
  public static byte ArrayXu8_At(HandleRef arg0, HandleRef arg1) { return AAt<byte>(arg0, arg1); }
  public static void ArrayXu8_SetAt(HandleRef arg0, HandleRef arg1, byte arg2) { ASetAt<byte>(arg0, arg1, arg2); }
  public static void ArrayXu8_Reshape(HandleRef arg0, HandleRef arg1) { AReshape<byte>(arg0, arg1); }
  public static string ArrayXu8_ToString(HandleRef arg0) { return AToString<byte>(arg0); }
  public static bool ArrayXu8_InternalEqual(HandleRef arg0, HandleRef arg1) { return AEqual<byte>(arg0, arg1); }
}

}
