// Stands in for the native IOLink library, which can't be had: Vector2/3/4 and VectorX of every element type, done in managed code.
using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;

namespace IOLink {

partial class IOLinkPINVOKE {
  // A vector of any size and element type is a plain T[] (see IOLinkPINVOKE.cs); each PINVOKE entry
  // below forwards to one of these generic helpers. Integer arithmetic wraps, as in native code.
  static IntPtr VUniform<T>(uint n, T value) {
    return New(() => { T[] a = new T[n]; Array.Fill(a, value); return a; });
  }

  // A fixed-size vector from a variable-size one: the first n elements, then padding.
  static IntPtr VResize<T>(HandleRef src, uint n, T padding) {
    return New(() => {
      T[] s = Get<T[]>(src);
      T[] a = new T[n];
      for (int i = 0; i < n; i++)
        a[i] = i < s.Length ? s[i] : padding;
      return a;
    });
  }

  static IntPtr VClone<T>(HandleRef src) {
    return New(() => Get<T[]>(src).Clone());
  }

  static uint VSize<T>(HandleRef h) {
    return Call(() => (uint)Get<T[]>(h).Length);
  }

  static void CheckIndex(uint index, int count) {
    if (index >= count)
      throw new IndexOutOfRangeException("Index " + index + " is out of range for a vector of " + count + " elements");
  }

  static T VAt<T>(HandleRef h, uint index) {
    return Call(() => { T[] a = Get<T[]>(h); CheckIndex(index, a.Length); return a[index]; });
  }

  static void VSetAt<T>(HandleRef h, uint index, T value) {
    Call(() => { T[] a = Get<T[]>(h); CheckIndex(index, a.Length); a[index] = value; });
  }

  static double SquaredLength<T>(T[] a) where T : INumber<T> {
    double sum = 0;
    foreach (T x in a) {
      double d = double.CreateTruncating(x);
      sum += d * d;
    }
    return sum;
  }

  static double VSquaredLength<T>(HandleRef h) where T : INumber<T> {
    return Call(() => SquaredLength(Get<T[]>(h)));
  }

  static double VLength<T>(HandleRef h) where T : INumber<T> {
    return Call(() => Math.Sqrt(SquaredLength(Get<T[]>(h))));
  }

  // In place; integer elements keep the truncated quotient. A zero vector is left as it is.
  static void VNormalize<T>(HandleRef h) where T : INumber<T> {
    Call(() => {
      T[] a = Get<T[]>(h);
      double length = Math.Sqrt(SquaredLength(a));
      if (length == 0)
        return;
      for (int i = 0; i < a.Length; i++)
        a[i] = T.CreateTruncating(double.CreateTruncating(a[i]) / length);
    });
  }

  internal static string VectorText<T>(T[] a) where T : IFormattable {
    return "[" + string.Join(", ", a.Select(x => x.ToString(null, CultureInfo.InvariantCulture))) + "]";
  }

  static string VToString<T>(HandleRef h) where T : IFormattable {
    return Call(() => VectorText(Get<T[]>(h)));
  }

  static T[] SameSize<T>(HandleRef h1, HandleRef h2, out T[] b) {
    T[] a = Get<T[]>(h1);
    b = Get<T[]>(h2);
    if (a.Length != b.Length)
      throw new ArgumentException("Vector sizes differ: " + a.Length + " and " + b.Length);
    return a;
  }

  static T VDot<T>(HandleRef h1, HandleRef h2) where T : INumber<T> {
    return Call(() => {
      T[] a = SameSize<T>(h1, h2, out T[] b);
      T sum = T.Zero;
      for (int i = 0; i < a.Length; i++)
        sum += a[i] * b[i];
      return sum;
    });
  }

  static IntPtr VCross<T>(HandleRef h1, HandleRef h2) where T : INumber<T> {
    return New(() => {
      T[] a = SameSize<T>(h1, h2, out T[] b);
      if (a.Length != 3)
        throw new InvalidOperationException("The cross product is defined for 3-element vectors, not " + a.Length);
      return new T[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
    });
  }

  static IntPtr VZip<T>(HandleRef h1, HandleRef h2, Func<T, T, T> op) {
    return New(() => {
      T[] a = SameSize<T>(h1, h2, out T[] b);
      T[] r = new T[a.Length];
      for (int i = 0; i < a.Length; i++)
        r[i] = op(a[i], b[i]);
      return r;
    });
  }

  static IntPtr VMap<T>(HandleRef h, Func<T, T> op) {
    return New(() => Get<T[]>(h).Select(op).ToArray());
  }

  static IntPtr VPlus<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return VZip<T>(h1, h2, (x, y) => x + y); }
  static IntPtr VMinus<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return VZip<T>(h1, h2, (x, y) => x - y); }
  static IntPtr VMultiplies<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return VZip<T>(h1, h2, (x, y) => x * y); }
  static IntPtr VDivides<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return VZip<T>(h1, h2, (x, y) => x / y); }
  static IntPtr VMultiplies<T>(HandleRef h, T value) where T : INumber<T> { return VMap<T>(h, x => x * value); }
  static IntPtr VDivides<T>(HandleRef h, T value) where T : INumber<T> { return VMap<T>(h, x => x / value); }

  static bool VEqual<T>(HandleRef h1, HandleRef h2) where T : INumber<T> {
    return Call(() => Get<T[]>(h1).SequenceEqual(Get<T[]>(h2)));
  }

  static bool VNotEqual<T>(HandleRef h1, HandleRef h2) where T : INumber<T> {
    return Call(() => !Get<T[]>(h1).SequenceEqual(Get<T[]>(h2)));
  }

  // Ordering is lexicographic: the first differing element decides, then the shorter vector is less.
  static bool VCompare<T>(HandleRef h1, HandleRef h2, Func<int, bool> test) where T : INumber<T> {
    return Call(() => {
      T[] a = Get<T[]>(h1), b = Get<T[]>(h2);
      for (int i = 0; i < Math.Min(a.Length, b.Length); i++) {
        int c = a[i].CompareTo(b[i]);
        if (c != 0)
          return test(c);
      }
      return test(a.Length.CompareTo(b.Length));
    });
  }

  static bool VLess<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return VCompare<T>(h1, h2, c => c < 0); }
  static bool VLessEqual<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return VCompare<T>(h1, h2, c => c <= 0); }
  static bool VGreater<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return VCompare<T>(h1, h2, c => c > 0); }
  static bool VGreaterEqual<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return VCompare<T>(h1, h2, c => c >= 0); }

  // Copies count elements read at the address into the start of the vector.
  static unsafe void VCopyFrom<T>(HandleRef h, IntPtr values, uint count) where T : unmanaged {
    Call(() => {
      T[] a = Get<T[]>(h);
      if (count > a.Length)
        throw new ArgumentException("Cannot copy " + count + " values into a vector of " + a.Length + " elements");
      new ReadOnlySpan<T>((void*)values, (int)count).CopyTo(a);
    });
  }

  public static void delete_Vector3u16(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3u16_CreateUniform(ushort arg0) { return VUniform<ushort>(3, arg0); }
  public static IntPtr new_Vector3u16__SWIG_0() { return New(() => new ushort[3]); }
  public static IntPtr new_Vector3u16__SWIG_1(HandleRef arg0) { return VResize<ushort>(arg0, 3, 0); }
  public static IntPtr new_Vector3u16__SWIG_2(HandleRef arg0, ushort arg1) { return VResize<ushort>(arg0, 3, arg1); }
  public static IntPtr new_Vector3u16__SWIG_3(HandleRef arg0) { return VClone<ushort>(arg0); }
  public static uint Vector3u16_Size(HandleRef arg0) { return VSize<ushort>(arg0); }
  public static ushort Vector3u16_At(HandleRef arg0, uint arg1) { return VAt<ushort>(arg0, arg1); }
  public static void Vector3u16_SetAt(HandleRef arg0, uint arg1, ushort arg2) { VSetAt<ushort>(arg0, arg1, arg2); }
  public static double Vector3u16_SquaredLength(HandleRef arg0) { return VSquaredLength<ushort>(arg0); }
  public static double Vector3u16_Length(HandleRef arg0) { return VLength<ushort>(arg0); }
  public static void Vector3u16_Normalize(HandleRef arg0) { VNormalize<ushort>(arg0); }
  public static string Vector3u16_ToString(HandleRef arg0) { return VToString<ushort>(arg0); }
  public static ushort Vector3u16_Dot(HandleRef arg0, HandleRef arg1) { return VDot<ushort>(arg0, arg1); }
  public static IntPtr Vector3u16_Cross(HandleRef arg0, HandleRef arg1) { return VCross<ushort>(arg0, arg1); }
  public static bool Vector3u16_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<ushort>(arg0, arg1); }
  public static IntPtr Vector3u16_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<ushort>(arg0, arg1); }
  public static IntPtr Vector3u16_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<ushort>(arg0, arg1); }
  public static IntPtr Vector3u16_InternalMultiplies__SWIG_0(HandleRef arg0, ushort arg1) { return VMultiplies<ushort>(arg0, arg1); }
  public static IntPtr Vector3u16_InternalDivides__SWIG_0(HandleRef arg0, ushort arg1) { return VDivides<ushort>(arg0, arg1); }
  public static IntPtr Vector3u16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<ushort>(arg0, arg1); }
  public static IntPtr Vector3u16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<ushort>(arg0, arg1); }
  public static bool Vector3u16_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<ushort>(arg0, arg1); }
  public static bool Vector3u16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<ushort>(arg0, arg1); }
  public static bool Vector3u16_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<ushort>(arg0, arg1); }
  public static bool Vector3u16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<ushort>(arg0, arg1); }
  public static void Vector3u16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<ushort>(arg0, arg1, arg2); }
  public static void delete_Vector3u32(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3u32_CreateUniform(uint arg0) { return VUniform<uint>(3, arg0); }
  public static IntPtr new_Vector3u32__SWIG_0() { return New(() => new uint[3]); }
  public static IntPtr new_Vector3u32__SWIG_1(HandleRef arg0) { return VResize<uint>(arg0, 3, 0); }
  public static IntPtr new_Vector3u32__SWIG_2(HandleRef arg0, uint arg1) { return VResize<uint>(arg0, 3, arg1); }
  public static IntPtr new_Vector3u32__SWIG_3(HandleRef arg0) { return VClone<uint>(arg0); }
  public static uint Vector3u32_Size(HandleRef arg0) { return VSize<uint>(arg0); }
  public static uint Vector3u32_At(HandleRef arg0, uint arg1) { return VAt<uint>(arg0, arg1); }
  public static void Vector3u32_SetAt(HandleRef arg0, uint arg1, uint arg2) { VSetAt<uint>(arg0, arg1, arg2); }
  public static double Vector3u32_SquaredLength(HandleRef arg0) { return VSquaredLength<uint>(arg0); }
  public static double Vector3u32_Length(HandleRef arg0) { return VLength<uint>(arg0); }
  public static void Vector3u32_Normalize(HandleRef arg0) { VNormalize<uint>(arg0); }
  public static string Vector3u32_ToString(HandleRef arg0) { return VToString<uint>(arg0); }
  public static uint Vector3u32_Dot(HandleRef arg0, HandleRef arg1) { return VDot<uint>(arg0, arg1); }
  public static IntPtr Vector3u32_Cross(HandleRef arg0, HandleRef arg1) { return VCross<uint>(arg0, arg1); }
  public static bool Vector3u32_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<uint>(arg0, arg1); }
  public static IntPtr Vector3u32_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<uint>(arg0, arg1); }
  public static IntPtr Vector3u32_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<uint>(arg0, arg1); }
  public static IntPtr Vector3u32_InternalMultiplies__SWIG_0(HandleRef arg0, uint arg1) { return VMultiplies<uint>(arg0, arg1); }
  public static IntPtr Vector3u32_InternalDivides__SWIG_0(HandleRef arg0, uint arg1) { return VDivides<uint>(arg0, arg1); }
  public static IntPtr Vector3u32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<uint>(arg0, arg1); }
  public static IntPtr Vector3u32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<uint>(arg0, arg1); }
  public static bool Vector3u32_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<uint>(arg0, arg1); }
  public static bool Vector3u32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<uint>(arg0, arg1); }
  public static bool Vector3u32_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<uint>(arg0, arg1); }
  public static bool Vector3u32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<uint>(arg0, arg1); }
  public static void Vector3u32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<uint>(arg0, arg1, arg2); }
  public static void delete_Vector2d(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2d_CreateUniform(double arg0) { return VUniform<double>(2, arg0); }
  public static IntPtr new_Vector2d__SWIG_0() { return New(() => new double[2]); }
  public static IntPtr new_Vector2d__SWIG_1(HandleRef arg0) { return VResize<double>(arg0, 2, 0); }
  public static IntPtr new_Vector2d__SWIG_2(HandleRef arg0, double arg1) { return VResize<double>(arg0, 2, arg1); }
  public static IntPtr new_Vector2d__SWIG_3(HandleRef arg0) { return VClone<double>(arg0); }
  public static uint Vector2d_Size(HandleRef arg0) { return VSize<double>(arg0); }
  public static double Vector2d_At(HandleRef arg0, uint arg1) { return VAt<double>(arg0, arg1); }
  public static void Vector2d_SetAt(HandleRef arg0, uint arg1, double arg2) { VSetAt<double>(arg0, arg1, arg2); }
  public static double Vector2d_SquaredLength(HandleRef arg0) { return VSquaredLength<double>(arg0); }
  public static double Vector2d_Length(HandleRef arg0) { return VLength<double>(arg0); }
  public static void Vector2d_Normalize(HandleRef arg0) { VNormalize<double>(arg0); }
  public static string Vector2d_ToString(HandleRef arg0) { return VToString<double>(arg0); }
  public static double Vector2d_Dot(HandleRef arg0, HandleRef arg1) { return VDot<double>(arg0, arg1); }
  public static IntPtr Vector2d_Cross(HandleRef arg0, HandleRef arg1) { return VCross<double>(arg0, arg1); }
  public static bool Vector2d_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<double>(arg0, arg1); }
  public static IntPtr Vector2d_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<double>(arg0, arg1); }
  public static IntPtr Vector2d_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<double>(arg0, arg1); }
  public static IntPtr Vector2d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { return VMultiplies<double>(arg0, arg1); }
  public static IntPtr Vector2d_InternalDivides__SWIG_0(HandleRef arg0, double arg1) { return VDivides<double>(arg0, arg1); }
  public static IntPtr Vector2d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<double>(arg0, arg1); }
  public static IntPtr Vector2d_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<double>(arg0, arg1); }
  public static bool Vector2d_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<double>(arg0, arg1); }
  public static bool Vector2d_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<double>(arg0, arg1); }
  public static bool Vector2d_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<double>(arg0, arg1); }
  public static bool Vector2d_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<double>(arg0, arg1); }
  public static void Vector2d_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<double>(arg0, arg1, arg2); }
  public static void delete_Vector2f(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2f_CreateUniform(float arg0) { return VUniform<float>(2, arg0); }
  public static IntPtr new_Vector2f__SWIG_0() { return New(() => new float[2]); }
  public static IntPtr new_Vector2f__SWIG_1(HandleRef arg0) { return VResize<float>(arg0, 2, 0); }
  public static IntPtr new_Vector2f__SWIG_2(HandleRef arg0, float arg1) { return VResize<float>(arg0, 2, arg1); }
  public static IntPtr new_Vector2f__SWIG_3(HandleRef arg0) { return VClone<float>(arg0); }
  public static uint Vector2f_Size(HandleRef arg0) { return VSize<float>(arg0); }
  public static float Vector2f_At(HandleRef arg0, uint arg1) { return VAt<float>(arg0, arg1); }
  public static void Vector2f_SetAt(HandleRef arg0, uint arg1, float arg2) { VSetAt<float>(arg0, arg1, arg2); }
  public static double Vector2f_SquaredLength(HandleRef arg0) { return VSquaredLength<float>(arg0); }
  public static double Vector2f_Length(HandleRef arg0) { return VLength<float>(arg0); }
  public static void Vector2f_Normalize(HandleRef arg0) { VNormalize<float>(arg0); }
  public static string Vector2f_ToString(HandleRef arg0) { return VToString<float>(arg0); }
  public static float Vector2f_Dot(HandleRef arg0, HandleRef arg1) { return VDot<float>(arg0, arg1); }
  public static IntPtr Vector2f_Cross(HandleRef arg0, HandleRef arg1) { return VCross<float>(arg0, arg1); }
  public static bool Vector2f_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<float>(arg0, arg1); }
  public static IntPtr Vector2f_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<float>(arg0, arg1); }
  public static IntPtr Vector2f_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<float>(arg0, arg1); }
  public static IntPtr Vector2f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { return VMultiplies<float>(arg0, arg1); }
  public static IntPtr Vector2f_InternalDivides__SWIG_0(HandleRef arg0, float arg1) { return VDivides<float>(arg0, arg1); }
  public static IntPtr Vector2f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<float>(arg0, arg1); }
  public static IntPtr Vector2f_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<float>(arg0, arg1); }
  public static bool Vector2f_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<float>(arg0, arg1); }
  public static bool Vector2f_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<float>(arg0, arg1); }
  public static bool Vector2f_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<float>(arg0, arg1); }
  public static bool Vector2f_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<float>(arg0, arg1); }
  public static void Vector2f_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<float>(arg0, arg1, arg2); }
  public static void delete_Vector2i16(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2i16_CreateUniform(short arg0) { return VUniform<short>(2, arg0); }
  public static IntPtr new_Vector2i16__SWIG_0() { return New(() => new short[2]); }
  public static IntPtr new_Vector2i16__SWIG_1(HandleRef arg0) { return VResize<short>(arg0, 2, 0); }
  public static IntPtr new_Vector2i16__SWIG_2(HandleRef arg0, short arg1) { return VResize<short>(arg0, 2, arg1); }
  public static IntPtr new_Vector2i16__SWIG_3(HandleRef arg0) { return VClone<short>(arg0); }
  public static uint Vector2i16_Size(HandleRef arg0) { return VSize<short>(arg0); }
  public static short Vector2i16_At(HandleRef arg0, uint arg1) { return VAt<short>(arg0, arg1); }
  public static void Vector2i16_SetAt(HandleRef arg0, uint arg1, short arg2) { VSetAt<short>(arg0, arg1, arg2); }
  public static double Vector2i16_SquaredLength(HandleRef arg0) { return VSquaredLength<short>(arg0); }
  public static double Vector2i16_Length(HandleRef arg0) { return VLength<short>(arg0); }
  public static void Vector2i16_Normalize(HandleRef arg0) { VNormalize<short>(arg0); }
  public static string Vector2i16_ToString(HandleRef arg0) { return VToString<short>(arg0); }
  public static short Vector2i16_Dot(HandleRef arg0, HandleRef arg1) { return VDot<short>(arg0, arg1); }
  public static IntPtr Vector2i16_Cross(HandleRef arg0, HandleRef arg1) { return VCross<short>(arg0, arg1); }
  public static bool Vector2i16_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<short>(arg0, arg1); }
  public static IntPtr Vector2i16_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<short>(arg0, arg1); }
  public static IntPtr Vector2i16_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<short>(arg0, arg1); }
  public static IntPtr Vector2i16_InternalMultiplies__SWIG_0(HandleRef arg0, short arg1) { return VMultiplies<short>(arg0, arg1); }
  public static IntPtr Vector2i16_InternalDivides__SWIG_0(HandleRef arg0, short arg1) { return VDivides<short>(arg0, arg1); }
  public static IntPtr Vector2i16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<short>(arg0, arg1); }
  public static IntPtr Vector2i16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<short>(arg0, arg1); }
  public static bool Vector2i16_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<short>(arg0, arg1); }
  public static bool Vector2i16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<short>(arg0, arg1); }
  public static bool Vector2i16_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<short>(arg0, arg1); }
  public static bool Vector2i16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<short>(arg0, arg1); }
  public static void Vector2i16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<short>(arg0, arg1, arg2); }
  public static void delete_Vector2i32(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2i32_CreateUniform(int arg0) { return VUniform<int>(2, arg0); }
  public static IntPtr new_Vector2i32__SWIG_0() { return New(() => new int[2]); }
  public static IntPtr new_Vector2i32__SWIG_1(HandleRef arg0) { return VResize<int>(arg0, 2, 0); }
  public static IntPtr new_Vector2i32__SWIG_2(HandleRef arg0, int arg1) { return VResize<int>(arg0, 2, arg1); }
  public static IntPtr new_Vector2i32__SWIG_3(HandleRef arg0) { return VClone<int>(arg0); }
  public static uint Vector2i32_Size(HandleRef arg0) { return VSize<int>(arg0); }
  public static int Vector2i32_At(HandleRef arg0, uint arg1) { return VAt<int>(arg0, arg1); }
  public static void Vector2i32_SetAt(HandleRef arg0, uint arg1, int arg2) { VSetAt<int>(arg0, arg1, arg2); }
  public static double Vector2i32_SquaredLength(HandleRef arg0) { return VSquaredLength<int>(arg0); }
  public static double Vector2i32_Length(HandleRef arg0) { return VLength<int>(arg0); }
  public static void Vector2i32_Normalize(HandleRef arg0) { VNormalize<int>(arg0); }
  public static string Vector2i32_ToString(HandleRef arg0) { return VToString<int>(arg0); }
  public static int Vector2i32_Dot(HandleRef arg0, HandleRef arg1) { return VDot<int>(arg0, arg1); }
  public static IntPtr Vector2i32_Cross(HandleRef arg0, HandleRef arg1) { return VCross<int>(arg0, arg1); }
  public static bool Vector2i32_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<int>(arg0, arg1); }
  public static IntPtr Vector2i32_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<int>(arg0, arg1); }
  public static IntPtr Vector2i32_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<int>(arg0, arg1); }
  public static IntPtr Vector2i32_InternalMultiplies__SWIG_0(HandleRef arg0, int arg1) { return VMultiplies<int>(arg0, arg1); }
  public static IntPtr Vector2i32_InternalDivides__SWIG_0(HandleRef arg0, int arg1) { return VDivides<int>(arg0, arg1); }
  public static IntPtr Vector2i32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<int>(arg0, arg1); }
  public static IntPtr Vector2i32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<int>(arg0, arg1); }
  public static bool Vector2i32_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<int>(arg0, arg1); }
  public static bool Vector2i32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<int>(arg0, arg1); }
  public static bool Vector2i32_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<int>(arg0, arg1); }
  public static bool Vector2i32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<int>(arg0, arg1); }
  public static void Vector2i32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<int>(arg0, arg1, arg2); }
  public static void delete_Vector2i64(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2i64_CreateUniform(long arg0) { return VUniform<long>(2, arg0); }
  public static IntPtr new_Vector2i64__SWIG_0() { return New(() => new long[2]); }
  public static IntPtr new_Vector2i64__SWIG_1(HandleRef arg0) { return VResize<long>(arg0, 2, 0); }
  public static IntPtr new_Vector2i64__SWIG_2(HandleRef arg0, long arg1) { return VResize<long>(arg0, 2, arg1); }
  public static IntPtr new_Vector2i64__SWIG_3(HandleRef arg0) { return VClone<long>(arg0); }
  public static uint Vector2i64_Size(HandleRef arg0) { return VSize<long>(arg0); }
  public static long Vector2i64_At(HandleRef arg0, uint arg1) { return VAt<long>(arg0, arg1); }
  public static void Vector2i64_SetAt(HandleRef arg0, uint arg1, long arg2) { VSetAt<long>(arg0, arg1, arg2); }
  public static double Vector2i64_SquaredLength(HandleRef arg0) { return VSquaredLength<long>(arg0); }
  public static double Vector2i64_Length(HandleRef arg0) { return VLength<long>(arg0); }
  public static void Vector2i64_Normalize(HandleRef arg0) { VNormalize<long>(arg0); }
  public static string Vector2i64_ToString(HandleRef arg0) { return VToString<long>(arg0); }
  public static long Vector2i64_Dot(HandleRef arg0, HandleRef arg1) { return VDot<long>(arg0, arg1); }
  public static IntPtr Vector2i64_Cross(HandleRef arg0, HandleRef arg1) { return VCross<long>(arg0, arg1); }
  public static bool Vector2i64_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<long>(arg0, arg1); }
  public static IntPtr Vector2i64_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<long>(arg0, arg1); }
  public static IntPtr Vector2i64_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<long>(arg0, arg1); }
  public static IntPtr Vector2i64_InternalMultiplies__SWIG_0(HandleRef arg0, long arg1) { return VMultiplies<long>(arg0, arg1); }
  public static IntPtr Vector2i64_InternalDivides__SWIG_0(HandleRef arg0, long arg1) { return VDivides<long>(arg0, arg1); }
  public static IntPtr Vector2i64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<long>(arg0, arg1); }
  public static IntPtr Vector2i64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<long>(arg0, arg1); }
  public static bool Vector2i64_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<long>(arg0, arg1); }
  public static bool Vector2i64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<long>(arg0, arg1); }
  public static bool Vector2i64_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<long>(arg0, arg1); }
  public static bool Vector2i64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<long>(arg0, arg1); }
  public static void Vector2i64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<long>(arg0, arg1, arg2); }
  public static void delete_Vector2i8(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2i8_CreateUniform(sbyte arg0) { return VUniform<sbyte>(2, arg0); }
  public static IntPtr new_Vector2i8__SWIG_0() { return New(() => new sbyte[2]); }
  public static IntPtr new_Vector2i8__SWIG_1(HandleRef arg0) { return VResize<sbyte>(arg0, 2, 0); }
  public static IntPtr new_Vector2i8__SWIG_2(HandleRef arg0, sbyte arg1) { return VResize<sbyte>(arg0, 2, arg1); }
  public static IntPtr new_Vector2i8__SWIG_3(HandleRef arg0) { return VClone<sbyte>(arg0); }
  public static uint Vector2i8_Size(HandleRef arg0) { return VSize<sbyte>(arg0); }
  public static sbyte Vector2i8_At(HandleRef arg0, uint arg1) { return VAt<sbyte>(arg0, arg1); }
  public static void Vector2i8_SetAt(HandleRef arg0, uint arg1, sbyte arg2) { VSetAt<sbyte>(arg0, arg1, arg2); }
  public static double Vector2i8_SquaredLength(HandleRef arg0) { return VSquaredLength<sbyte>(arg0); }
  public static double Vector2i8_Length(HandleRef arg0) { return VLength<sbyte>(arg0); }
  public static void Vector2i8_Normalize(HandleRef arg0) { VNormalize<sbyte>(arg0); }
  public static string Vector2i8_ToString(HandleRef arg0) { return VToString<sbyte>(arg0); }
  public static sbyte Vector2i8_Dot(HandleRef arg0, HandleRef arg1) { return VDot<sbyte>(arg0, arg1); }
  public static IntPtr Vector2i8_Cross(HandleRef arg0, HandleRef arg1) { return VCross<sbyte>(arg0, arg1); }
  public static bool Vector2i8_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<sbyte>(arg0, arg1); }
  public static IntPtr Vector2i8_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<sbyte>(arg0, arg1); }
  public static IntPtr Vector2i8_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<sbyte>(arg0, arg1); }
  public static IntPtr Vector2i8_InternalMultiplies__SWIG_0(HandleRef arg0, sbyte arg1) { return VMultiplies<sbyte>(arg0, arg1); }
  public static IntPtr Vector2i8_InternalDivides__SWIG_0(HandleRef arg0, sbyte arg1) { return VDivides<sbyte>(arg0, arg1); }
  public static IntPtr Vector2i8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<sbyte>(arg0, arg1); }
  public static IntPtr Vector2i8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<sbyte>(arg0, arg1); }
  public static bool Vector2i8_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<sbyte>(arg0, arg1); }
  public static bool Vector2i8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<sbyte>(arg0, arg1); }
  public static bool Vector2i8_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<sbyte>(arg0, arg1); }
  public static bool Vector2i8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<sbyte>(arg0, arg1); }
  public static void Vector2i8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<sbyte>(arg0, arg1, arg2); }
  public static void delete_Vector2u16(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2u16_CreateUniform(ushort arg0) { return VUniform<ushort>(2, arg0); }
  public static IntPtr new_Vector2u16__SWIG_0() { return New(() => new ushort[2]); }
  public static IntPtr new_Vector2u16__SWIG_1(HandleRef arg0) { return VResize<ushort>(arg0, 2, 0); }
  public static IntPtr new_Vector2u16__SWIG_2(HandleRef arg0, ushort arg1) { return VResize<ushort>(arg0, 2, arg1); }
  public static IntPtr new_Vector2u16__SWIG_3(HandleRef arg0) { return VClone<ushort>(arg0); }
  public static uint Vector2u16_Size(HandleRef arg0) { return VSize<ushort>(arg0); }
  public static ushort Vector2u16_At(HandleRef arg0, uint arg1) { return VAt<ushort>(arg0, arg1); }
  public static void Vector2u16_SetAt(HandleRef arg0, uint arg1, ushort arg2) { VSetAt<ushort>(arg0, arg1, arg2); }
  public static double Vector2u16_SquaredLength(HandleRef arg0) { return VSquaredLength<ushort>(arg0); }
  public static double Vector2u16_Length(HandleRef arg0) { return VLength<ushort>(arg0); }
  public static void Vector2u16_Normalize(HandleRef arg0) { VNormalize<ushort>(arg0); }
  public static string Vector2u16_ToString(HandleRef arg0) { return VToString<ushort>(arg0); }
  public static ushort Vector2u16_Dot(HandleRef arg0, HandleRef arg1) { return VDot<ushort>(arg0, arg1); }
  public static IntPtr Vector2u16_Cross(HandleRef arg0, HandleRef arg1) { return VCross<ushort>(arg0, arg1); }
  public static bool Vector2u16_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<ushort>(arg0, arg1); }
  public static IntPtr Vector2u16_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<ushort>(arg0, arg1); }
  public static IntPtr Vector2u16_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<ushort>(arg0, arg1); }
  public static IntPtr Vector2u16_InternalMultiplies__SWIG_0(HandleRef arg0, ushort arg1) { return VMultiplies<ushort>(arg0, arg1); }
  public static IntPtr Vector2u16_InternalDivides__SWIG_0(HandleRef arg0, ushort arg1) { return VDivides<ushort>(arg0, arg1); }
  public static IntPtr Vector2u16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<ushort>(arg0, arg1); }
  public static IntPtr Vector2u16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<ushort>(arg0, arg1); }
  public static bool Vector2u16_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<ushort>(arg0, arg1); }
  public static bool Vector2u16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<ushort>(arg0, arg1); }
  public static bool Vector2u16_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<ushort>(arg0, arg1); }
  public static bool Vector2u16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<ushort>(arg0, arg1); }
  public static void Vector2u16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<ushort>(arg0, arg1, arg2); }
  public static void delete_Vector2u32(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2u32_CreateUniform(uint arg0) { return VUniform<uint>(2, arg0); }
  public static IntPtr new_Vector2u32__SWIG_0() { return New(() => new uint[2]); }
  public static IntPtr new_Vector2u32__SWIG_1(HandleRef arg0) { return VResize<uint>(arg0, 2, 0); }
  public static IntPtr new_Vector2u32__SWIG_2(HandleRef arg0, uint arg1) { return VResize<uint>(arg0, 2, arg1); }
  public static IntPtr new_Vector2u32__SWIG_3(HandleRef arg0) { return VClone<uint>(arg0); }
  public static uint Vector2u32_Size(HandleRef arg0) { return VSize<uint>(arg0); }
  public static uint Vector2u32_At(HandleRef arg0, uint arg1) { return VAt<uint>(arg0, arg1); }
  public static void Vector2u32_SetAt(HandleRef arg0, uint arg1, uint arg2) { VSetAt<uint>(arg0, arg1, arg2); }
  public static double Vector2u32_SquaredLength(HandleRef arg0) { return VSquaredLength<uint>(arg0); }
  public static double Vector2u32_Length(HandleRef arg0) { return VLength<uint>(arg0); }
  public static void Vector2u32_Normalize(HandleRef arg0) { VNormalize<uint>(arg0); }
  public static string Vector2u32_ToString(HandleRef arg0) { return VToString<uint>(arg0); }
  public static uint Vector2u32_Dot(HandleRef arg0, HandleRef arg1) { return VDot<uint>(arg0, arg1); }
  public static IntPtr Vector2u32_Cross(HandleRef arg0, HandleRef arg1) { return VCross<uint>(arg0, arg1); }
  public static bool Vector2u32_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<uint>(arg0, arg1); }
  public static IntPtr Vector2u32_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<uint>(arg0, arg1); }
  public static IntPtr Vector2u32_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<uint>(arg0, arg1); }
  public static IntPtr Vector2u32_InternalMultiplies__SWIG_0(HandleRef arg0, uint arg1) { return VMultiplies<uint>(arg0, arg1); }
  public static IntPtr Vector2u32_InternalDivides__SWIG_0(HandleRef arg0, uint arg1) { return VDivides<uint>(arg0, arg1); }
  public static IntPtr Vector2u32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<uint>(arg0, arg1); }
  public static IntPtr Vector2u32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<uint>(arg0, arg1); }
  public static bool Vector2u32_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<uint>(arg0, arg1); }
  public static bool Vector2u32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<uint>(arg0, arg1); }
  public static bool Vector2u32_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<uint>(arg0, arg1); }
  public static bool Vector2u32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<uint>(arg0, arg1); }
  public static void Vector2u32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<uint>(arg0, arg1, arg2); }
  public static void delete_Vector2u64(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2u64_CreateUniform(ulong arg0) { return VUniform<ulong>(2, arg0); }
  public static IntPtr new_Vector2u64__SWIG_0() { return New(() => new ulong[2]); }
  public static IntPtr new_Vector2u64__SWIG_1(HandleRef arg0) { return VResize<ulong>(arg0, 2, 0); }
  public static IntPtr new_Vector2u64__SWIG_2(HandleRef arg0, ulong arg1) { return VResize<ulong>(arg0, 2, arg1); }
  public static IntPtr new_Vector2u64__SWIG_3(HandleRef arg0) { return VClone<ulong>(arg0); }
  public static uint Vector2u64_Size(HandleRef arg0) { return VSize<ulong>(arg0); }
  public static ulong Vector2u64_At(HandleRef arg0, uint arg1) { return VAt<ulong>(arg0, arg1); }
  public static void Vector2u64_SetAt(HandleRef arg0, uint arg1, ulong arg2) { VSetAt<ulong>(arg0, arg1, arg2); }
  public static double Vector2u64_SquaredLength(HandleRef arg0) { return VSquaredLength<ulong>(arg0); }
  public static double Vector2u64_Length(HandleRef arg0) { return VLength<ulong>(arg0); }
  public static void Vector2u64_Normalize(HandleRef arg0) { VNormalize<ulong>(arg0); }
  public static string Vector2u64_ToString(HandleRef arg0) { return VToString<ulong>(arg0); }
  public static ulong Vector2u64_Dot(HandleRef arg0, HandleRef arg1) { return VDot<ulong>(arg0, arg1); }
  public static IntPtr Vector2u64_Cross(HandleRef arg0, HandleRef arg1) { return VCross<ulong>(arg0, arg1); }
  public static bool Vector2u64_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<ulong>(arg0, arg1); }
  public static IntPtr Vector2u64_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<ulong>(arg0, arg1); }
  public static IntPtr Vector2u64_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<ulong>(arg0, arg1); }
  public static IntPtr Vector2u64_InternalMultiplies__SWIG_0(HandleRef arg0, ulong arg1) { return VMultiplies<ulong>(arg0, arg1); }
  public static IntPtr Vector2u64_InternalDivides__SWIG_0(HandleRef arg0, ulong arg1) { return VDivides<ulong>(arg0, arg1); }
  public static IntPtr Vector2u64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<ulong>(arg0, arg1); }
  public static IntPtr Vector2u64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<ulong>(arg0, arg1); }
  public static bool Vector2u64_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<ulong>(arg0, arg1); }
  public static bool Vector2u64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<ulong>(arg0, arg1); }
  public static bool Vector2u64_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<ulong>(arg0, arg1); }
  public static bool Vector2u64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<ulong>(arg0, arg1); }
  public static void Vector2u64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<ulong>(arg0, arg1, arg2); }
  public static void delete_Vector2u8(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector2u8_CreateUniform(byte arg0) { return VUniform<byte>(2, arg0); }
  public static IntPtr new_Vector2u8__SWIG_0() { return New(() => new byte[2]); }
  public static IntPtr new_Vector2u8__SWIG_1(HandleRef arg0) { return VResize<byte>(arg0, 2, 0); }
  public static IntPtr new_Vector2u8__SWIG_2(HandleRef arg0, byte arg1) { return VResize<byte>(arg0, 2, arg1); }
  public static IntPtr new_Vector2u8__SWIG_3(HandleRef arg0) { return VClone<byte>(arg0); }
  public static uint Vector2u8_Size(HandleRef arg0) { return VSize<byte>(arg0); }
  public static byte Vector2u8_At(HandleRef arg0, uint arg1) { return VAt<byte>(arg0, arg1); }
  public static void Vector2u8_SetAt(HandleRef arg0, uint arg1, byte arg2) { VSetAt<byte>(arg0, arg1, arg2); }
  public static double Vector2u8_SquaredLength(HandleRef arg0) { return VSquaredLength<byte>(arg0); }
  public static double Vector2u8_Length(HandleRef arg0) { return VLength<byte>(arg0); }
  public static void Vector2u8_Normalize(HandleRef arg0) { VNormalize<byte>(arg0); }
  public static string Vector2u8_ToString(HandleRef arg0) { return VToString<byte>(arg0); }
  public static byte Vector2u8_Dot(HandleRef arg0, HandleRef arg1) { return VDot<byte>(arg0, arg1); }
  public static IntPtr Vector2u8_Cross(HandleRef arg0, HandleRef arg1) { return VCross<byte>(arg0, arg1); }
  public static bool Vector2u8_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<byte>(arg0, arg1); }
  public static IntPtr Vector2u8_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<byte>(arg0, arg1); }
  public static IntPtr Vector2u8_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<byte>(arg0, arg1); }
  public static IntPtr Vector2u8_InternalMultiplies__SWIG_0(HandleRef arg0, byte arg1) { return VMultiplies<byte>(arg0, arg1); }
  public static IntPtr Vector2u8_InternalDivides__SWIG_0(HandleRef arg0, byte arg1) { return VDivides<byte>(arg0, arg1); }
  public static IntPtr Vector2u8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<byte>(arg0, arg1); }
  public static IntPtr Vector2u8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<byte>(arg0, arg1); }
  public static bool Vector2u8_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<byte>(arg0, arg1); }
  public static bool Vector2u8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<byte>(arg0, arg1); }
  public static bool Vector2u8_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<byte>(arg0, arg1); }
  public static bool Vector2u8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<byte>(arg0, arg1); }
  public static void Vector2u8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<byte>(arg0, arg1, arg2); }
  public static void delete_Vector3d(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3d_CreateUniform(double arg0) { return VUniform<double>(3, arg0); }
  public static IntPtr new_Vector3d__SWIG_0() { return New(() => new double[3]); }
  public static IntPtr new_Vector3d__SWIG_1(HandleRef arg0) { return VResize<double>(arg0, 3, 0); }
  public static IntPtr new_Vector3d__SWIG_2(HandleRef arg0, double arg1) { return VResize<double>(arg0, 3, arg1); }
  public static IntPtr new_Vector3d__SWIG_3(HandleRef arg0) { return VClone<double>(arg0); }
  public static uint Vector3d_Size(HandleRef arg0) { return VSize<double>(arg0); }
  public static double Vector3d_At(HandleRef arg0, uint arg1) { return VAt<double>(arg0, arg1); }
  public static void Vector3d_SetAt(HandleRef arg0, uint arg1, double arg2) { VSetAt<double>(arg0, arg1, arg2); }
  public static double Vector3d_SquaredLength(HandleRef arg0) { return VSquaredLength<double>(arg0); }
  public static double Vector3d_Length(HandleRef arg0) { return VLength<double>(arg0); }
  public static void Vector3d_Normalize(HandleRef arg0) { VNormalize<double>(arg0); }
  public static string Vector3d_ToString(HandleRef arg0) { return VToString<double>(arg0); }
  public static double Vector3d_Dot(HandleRef arg0, HandleRef arg1) { return VDot<double>(arg0, arg1); }
  public static IntPtr Vector3d_Cross(HandleRef arg0, HandleRef arg1) { return VCross<double>(arg0, arg1); }
  public static bool Vector3d_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<double>(arg0, arg1); }
  public static IntPtr Vector3d_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<double>(arg0, arg1); }
  public static IntPtr Vector3d_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<double>(arg0, arg1); }
  public static IntPtr Vector3d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { return VMultiplies<double>(arg0, arg1); }
  public static IntPtr Vector3d_InternalDivides__SWIG_0(HandleRef arg0, double arg1) { return VDivides<double>(arg0, arg1); }
  public static IntPtr Vector3d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<double>(arg0, arg1); }
  public static IntPtr Vector3d_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<double>(arg0, arg1); }
  public static bool Vector3d_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<double>(arg0, arg1); }
  public static bool Vector3d_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<double>(arg0, arg1); }
  public static bool Vector3d_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<double>(arg0, arg1); }
  public static bool Vector3d_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<double>(arg0, arg1); }
  public static void Vector3d_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<double>(arg0, arg1, arg2); }
  public static void delete_Vector3f(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3f_CreateUniform(float arg0) { return VUniform<float>(3, arg0); }
  public static IntPtr new_Vector3f__SWIG_0() { return New(() => new float[3]); }
  public static IntPtr new_Vector3f__SWIG_1(HandleRef arg0) { return VResize<float>(arg0, 3, 0); }
  public static IntPtr new_Vector3f__SWIG_2(HandleRef arg0, float arg1) { return VResize<float>(arg0, 3, arg1); }
  public static IntPtr new_Vector3f__SWIG_3(HandleRef arg0) { return VClone<float>(arg0); }
  public static uint Vector3f_Size(HandleRef arg0) { return VSize<float>(arg0); }
  public static float Vector3f_At(HandleRef arg0, uint arg1) { return VAt<float>(arg0, arg1); }
  public static void Vector3f_SetAt(HandleRef arg0, uint arg1, float arg2) { VSetAt<float>(arg0, arg1, arg2); }
  public static double Vector3f_SquaredLength(HandleRef arg0) { return VSquaredLength<float>(arg0); }
  public static double Vector3f_Length(HandleRef arg0) { return VLength<float>(arg0); }
  public static void Vector3f_Normalize(HandleRef arg0) { VNormalize<float>(arg0); }
  public static string Vector3f_ToString(HandleRef arg0) { return VToString<float>(arg0); }
  public static float Vector3f_Dot(HandleRef arg0, HandleRef arg1) { return VDot<float>(arg0, arg1); }
  public static IntPtr Vector3f_Cross(HandleRef arg0, HandleRef arg1) { return VCross<float>(arg0, arg1); }
  public static bool Vector3f_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<float>(arg0, arg1); }
  public static IntPtr Vector3f_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<float>(arg0, arg1); }
  public static IntPtr Vector3f_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<float>(arg0, arg1); }
  public static IntPtr Vector3f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { return VMultiplies<float>(arg0, arg1); }
  public static IntPtr Vector3f_InternalDivides__SWIG_0(HandleRef arg0, float arg1) { return VDivides<float>(arg0, arg1); }
  public static IntPtr Vector3f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<float>(arg0, arg1); }
  public static IntPtr Vector3f_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<float>(arg0, arg1); }
  public static bool Vector3f_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<float>(arg0, arg1); }
  public static bool Vector3f_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<float>(arg0, arg1); }
  public static bool Vector3f_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<float>(arg0, arg1); }
  public static bool Vector3f_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<float>(arg0, arg1); }
  public static void Vector3f_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<float>(arg0, arg1, arg2); }
  public static void delete_Vector3i16(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3i16_CreateUniform(short arg0) { return VUniform<short>(3, arg0); }
  public static IntPtr new_Vector3i16__SWIG_0() { return New(() => new short[3]); }
  public static IntPtr new_Vector3i16__SWIG_1(HandleRef arg0) { return VResize<short>(arg0, 3, 0); }
  public static IntPtr new_Vector3i16__SWIG_2(HandleRef arg0, short arg1) { return VResize<short>(arg0, 3, arg1); }
  public static IntPtr new_Vector3i16__SWIG_3(HandleRef arg0) { return VClone<short>(arg0); }
  public static uint Vector3i16_Size(HandleRef arg0) { return VSize<short>(arg0); }
  public static short Vector3i16_At(HandleRef arg0, uint arg1) { return VAt<short>(arg0, arg1); }
  public static void Vector3i16_SetAt(HandleRef arg0, uint arg1, short arg2) { VSetAt<short>(arg0, arg1, arg2); }
  public static double Vector3i16_SquaredLength(HandleRef arg0) { return VSquaredLength<short>(arg0); }
  public static double Vector3i16_Length(HandleRef arg0) { return VLength<short>(arg0); }
  public static void Vector3i16_Normalize(HandleRef arg0) { VNormalize<short>(arg0); }
  public static string Vector3i16_ToString(HandleRef arg0) { return VToString<short>(arg0); }
  public static short Vector3i16_Dot(HandleRef arg0, HandleRef arg1) { return VDot<short>(arg0, arg1); }
  public static IntPtr Vector3i16_Cross(HandleRef arg0, HandleRef arg1) { return VCross<short>(arg0, arg1); }
  public static bool Vector3i16_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<short>(arg0, arg1); }
  public static IntPtr Vector3i16_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<short>(arg0, arg1); }
  public static IntPtr Vector3i16_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<short>(arg0, arg1); }
  public static IntPtr Vector3i16_InternalMultiplies__SWIG_0(HandleRef arg0, short arg1) { return VMultiplies<short>(arg0, arg1); }
  public static IntPtr Vector3i16_InternalDivides__SWIG_0(HandleRef arg0, short arg1) { return VDivides<short>(arg0, arg1); }
  public static IntPtr Vector3i16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<short>(arg0, arg1); }
  public static IntPtr Vector3i16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<short>(arg0, arg1); }
  public static bool Vector3i16_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<short>(arg0, arg1); }
  public static bool Vector3i16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<short>(arg0, arg1); }
  public static bool Vector3i16_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<short>(arg0, arg1); }
  public static bool Vector3i16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<short>(arg0, arg1); }
  public static void Vector3i16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<short>(arg0, arg1, arg2); }
  public static void delete_Vector3i32(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3i32_CreateUniform(int arg0) { return VUniform<int>(3, arg0); }
  public static IntPtr new_Vector3i32__SWIG_0() { return New(() => new int[3]); }
  public static IntPtr new_Vector3i32__SWIG_1(HandleRef arg0) { return VResize<int>(arg0, 3, 0); }
  public static IntPtr new_Vector3i32__SWIG_2(HandleRef arg0, int arg1) { return VResize<int>(arg0, 3, arg1); }
  public static IntPtr new_Vector3i32__SWIG_3(HandleRef arg0) { return VClone<int>(arg0); }
  public static uint Vector3i32_Size(HandleRef arg0) { return VSize<int>(arg0); }
  public static int Vector3i32_At(HandleRef arg0, uint arg1) { return VAt<int>(arg0, arg1); }
  public static void Vector3i32_SetAt(HandleRef arg0, uint arg1, int arg2) { VSetAt<int>(arg0, arg1, arg2); }
  public static double Vector3i32_SquaredLength(HandleRef arg0) { return VSquaredLength<int>(arg0); }
  public static double Vector3i32_Length(HandleRef arg0) { return VLength<int>(arg0); }
  public static void Vector3i32_Normalize(HandleRef arg0) { VNormalize<int>(arg0); }
  public static string Vector3i32_ToString(HandleRef arg0) { return VToString<int>(arg0); }
  public static int Vector3i32_Dot(HandleRef arg0, HandleRef arg1) { return VDot<int>(arg0, arg1); }
  public static IntPtr Vector3i32_Cross(HandleRef arg0, HandleRef arg1) { return VCross<int>(arg0, arg1); }
  public static bool Vector3i32_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<int>(arg0, arg1); }
  public static IntPtr Vector3i32_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<int>(arg0, arg1); }
  public static IntPtr Vector3i32_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<int>(arg0, arg1); }
  public static IntPtr Vector3i32_InternalMultiplies__SWIG_0(HandleRef arg0, int arg1) { return VMultiplies<int>(arg0, arg1); }
  public static IntPtr Vector3i32_InternalDivides__SWIG_0(HandleRef arg0, int arg1) { return VDivides<int>(arg0, arg1); }
  public static IntPtr Vector3i32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<int>(arg0, arg1); }
  public static IntPtr Vector3i32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<int>(arg0, arg1); }
  public static bool Vector3i32_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<int>(arg0, arg1); }
  public static bool Vector3i32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<int>(arg0, arg1); }
  public static bool Vector3i32_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<int>(arg0, arg1); }
  public static bool Vector3i32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<int>(arg0, arg1); }
  public static void Vector3i32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<int>(arg0, arg1, arg2); }
  public static void delete_Vector3i64(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3i64_CreateUniform(long arg0) { return VUniform<long>(3, arg0); }
  public static IntPtr new_Vector3i64__SWIG_0() { return New(() => new long[3]); }
  public static IntPtr new_Vector3i64__SWIG_1(HandleRef arg0) { return VResize<long>(arg0, 3, 0); }
  public static IntPtr new_Vector3i64__SWIG_2(HandleRef arg0, long arg1) { return VResize<long>(arg0, 3, arg1); }
  public static IntPtr new_Vector3i64__SWIG_3(HandleRef arg0) { return VClone<long>(arg0); }
  public static uint Vector3i64_Size(HandleRef arg0) { return VSize<long>(arg0); }
  public static long Vector3i64_At(HandleRef arg0, uint arg1) { return VAt<long>(arg0, arg1); }
  public static void Vector3i64_SetAt(HandleRef arg0, uint arg1, long arg2) { VSetAt<long>(arg0, arg1, arg2); }
  public static double Vector3i64_SquaredLength(HandleRef arg0) { return VSquaredLength<long>(arg0); }
  public static double Vector3i64_Length(HandleRef arg0) { return VLength<long>(arg0); }
  public static void Vector3i64_Normalize(HandleRef arg0) { VNormalize<long>(arg0); }
  public static string Vector3i64_ToString(HandleRef arg0) { return VToString<long>(arg0); }
  public static long Vector3i64_Dot(HandleRef arg0, HandleRef arg1) { return VDot<long>(arg0, arg1); }
  public static IntPtr Vector3i64_Cross(HandleRef arg0, HandleRef arg1) { return VCross<long>(arg0, arg1); }
  public static bool Vector3i64_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<long>(arg0, arg1); }
  public static IntPtr Vector3i64_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<long>(arg0, arg1); }
  public static IntPtr Vector3i64_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<long>(arg0, arg1); }
  public static IntPtr Vector3i64_InternalMultiplies__SWIG_0(HandleRef arg0, long arg1) { return VMultiplies<long>(arg0, arg1); }
  public static IntPtr Vector3i64_InternalDivides__SWIG_0(HandleRef arg0, long arg1) { return VDivides<long>(arg0, arg1); }
  public static IntPtr Vector3i64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<long>(arg0, arg1); }
  public static IntPtr Vector3i64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<long>(arg0, arg1); }
  public static bool Vector3i64_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<long>(arg0, arg1); }
  public static bool Vector3i64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<long>(arg0, arg1); }
  public static bool Vector3i64_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<long>(arg0, arg1); }
  public static bool Vector3i64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<long>(arg0, arg1); }
  public static void Vector3i64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<long>(arg0, arg1, arg2); }
  public static void delete_Vector3i8(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3i8_CreateUniform(sbyte arg0) { return VUniform<sbyte>(3, arg0); }
  public static IntPtr new_Vector3i8__SWIG_0() { return New(() => new sbyte[3]); }
  public static IntPtr new_Vector3i8__SWIG_1(HandleRef arg0) { return VResize<sbyte>(arg0, 3, 0); }
  public static IntPtr new_Vector3i8__SWIG_2(HandleRef arg0, sbyte arg1) { return VResize<sbyte>(arg0, 3, arg1); }
  public static IntPtr new_Vector3i8__SWIG_3(HandleRef arg0) { return VClone<sbyte>(arg0); }
  public static uint Vector3i8_Size(HandleRef arg0) { return VSize<sbyte>(arg0); }
  public static sbyte Vector3i8_At(HandleRef arg0, uint arg1) { return VAt<sbyte>(arg0, arg1); }
  public static void Vector3i8_SetAt(HandleRef arg0, uint arg1, sbyte arg2) { VSetAt<sbyte>(arg0, arg1, arg2); }
  public static double Vector3i8_SquaredLength(HandleRef arg0) { return VSquaredLength<sbyte>(arg0); }
  public static double Vector3i8_Length(HandleRef arg0) { return VLength<sbyte>(arg0); }
  public static void Vector3i8_Normalize(HandleRef arg0) { VNormalize<sbyte>(arg0); }
  public static string Vector3i8_ToString(HandleRef arg0) { return VToString<sbyte>(arg0); }
  public static sbyte Vector3i8_Dot(HandleRef arg0, HandleRef arg1) { return VDot<sbyte>(arg0, arg1); }
  public static IntPtr Vector3i8_Cross(HandleRef arg0, HandleRef arg1) { return VCross<sbyte>(arg0, arg1); }
  public static bool Vector3i8_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<sbyte>(arg0, arg1); }
  public static IntPtr Vector3i8_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<sbyte>(arg0, arg1); }
  public static IntPtr Vector3i8_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<sbyte>(arg0, arg1); }
  public static IntPtr Vector3i8_InternalMultiplies__SWIG_0(HandleRef arg0, sbyte arg1) { return VMultiplies<sbyte>(arg0, arg1); }
  public static IntPtr Vector3i8_InternalDivides__SWIG_0(HandleRef arg0, sbyte arg1) { return VDivides<sbyte>(arg0, arg1); }
  public static IntPtr Vector3i8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<sbyte>(arg0, arg1); }
  public static IntPtr Vector3i8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<sbyte>(arg0, arg1); }
  public static bool Vector3i8_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<sbyte>(arg0, arg1); }
  public static bool Vector3i8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<sbyte>(arg0, arg1); }
  public static bool Vector3i8_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<sbyte>(arg0, arg1); }
  public static bool Vector3i8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<sbyte>(arg0, arg1); }
  public static void Vector3i8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<sbyte>(arg0, arg1, arg2); }
  public static void delete_Vector3u64(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3u64_CreateUniform(ulong arg0) { return VUniform<ulong>(3, arg0); }
  public static IntPtr new_Vector3u64__SWIG_0() { return New(() => new ulong[3]); }
  public static IntPtr new_Vector3u64__SWIG_1(HandleRef arg0) { return VResize<ulong>(arg0, 3, 0); }
  public static IntPtr new_Vector3u64__SWIG_2(HandleRef arg0, ulong arg1) { return VResize<ulong>(arg0, 3, arg1); }
  public static IntPtr new_Vector3u64__SWIG_3(HandleRef arg0) { return VClone<ulong>(arg0); }
  public static uint Vector3u64_Size(HandleRef arg0) { return VSize<ulong>(arg0); }
  public static ulong Vector3u64_At(HandleRef arg0, uint arg1) { return VAt<ulong>(arg0, arg1); }
  public static void Vector3u64_SetAt(HandleRef arg0, uint arg1, ulong arg2) { VSetAt<ulong>(arg0, arg1, arg2); }
  public static double Vector3u64_SquaredLength(HandleRef arg0) { return VSquaredLength<ulong>(arg0); }
  public static double Vector3u64_Length(HandleRef arg0) { return VLength<ulong>(arg0); }
  public static void Vector3u64_Normalize(HandleRef arg0) { VNormalize<ulong>(arg0); }
  public static string Vector3u64_ToString(HandleRef arg0) { return VToString<ulong>(arg0); }
  public static ulong Vector3u64_Dot(HandleRef arg0, HandleRef arg1) { return VDot<ulong>(arg0, arg1); }
  public static IntPtr Vector3u64_Cross(HandleRef arg0, HandleRef arg1) { return VCross<ulong>(arg0, arg1); }
  public static bool Vector3u64_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<ulong>(arg0, arg1); }
  public static IntPtr Vector3u64_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<ulong>(arg0, arg1); }
  public static IntPtr Vector3u64_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<ulong>(arg0, arg1); }
  public static IntPtr Vector3u64_InternalMultiplies__SWIG_0(HandleRef arg0, ulong arg1) { return VMultiplies<ulong>(arg0, arg1); }
  public static IntPtr Vector3u64_InternalDivides__SWIG_0(HandleRef arg0, ulong arg1) { return VDivides<ulong>(arg0, arg1); }
  public static IntPtr Vector3u64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<ulong>(arg0, arg1); }
  public static IntPtr Vector3u64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<ulong>(arg0, arg1); }
  public static bool Vector3u64_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<ulong>(arg0, arg1); }
  public static bool Vector3u64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<ulong>(arg0, arg1); }
  public static bool Vector3u64_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<ulong>(arg0, arg1); }
  public static bool Vector3u64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<ulong>(arg0, arg1); }
  public static void Vector3u64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<ulong>(arg0, arg1, arg2); }
  public static void delete_Vector3u8(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector3u8_CreateUniform(byte arg0) { return VUniform<byte>(3, arg0); }
  public static IntPtr new_Vector3u8__SWIG_0() { return New(() => new byte[3]); }
  public static IntPtr new_Vector3u8__SWIG_1(HandleRef arg0) { return VResize<byte>(arg0, 3, 0); }
  public static IntPtr new_Vector3u8__SWIG_2(HandleRef arg0, byte arg1) { return VResize<byte>(arg0, 3, arg1); }
  public static IntPtr new_Vector3u8__SWIG_3(HandleRef arg0) { return VClone<byte>(arg0); }
  public static uint Vector3u8_Size(HandleRef arg0) { return VSize<byte>(arg0); }
  public static byte Vector3u8_At(HandleRef arg0, uint arg1) { return VAt<byte>(arg0, arg1); }
  public static void Vector3u8_SetAt(HandleRef arg0, uint arg1, byte arg2) { VSetAt<byte>(arg0, arg1, arg2); }
  public static double Vector3u8_SquaredLength(HandleRef arg0) { return VSquaredLength<byte>(arg0); }
  public static double Vector3u8_Length(HandleRef arg0) { return VLength<byte>(arg0); }
  public static void Vector3u8_Normalize(HandleRef arg0) { VNormalize<byte>(arg0); }
  public static string Vector3u8_ToString(HandleRef arg0) { return VToString<byte>(arg0); }
  public static byte Vector3u8_Dot(HandleRef arg0, HandleRef arg1) { return VDot<byte>(arg0, arg1); }
  public static IntPtr Vector3u8_Cross(HandleRef arg0, HandleRef arg1) { return VCross<byte>(arg0, arg1); }
  public static bool Vector3u8_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<byte>(arg0, arg1); }
  public static IntPtr Vector3u8_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<byte>(arg0, arg1); }
  public static IntPtr Vector3u8_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<byte>(arg0, arg1); }
  public static IntPtr Vector3u8_InternalMultiplies__SWIG_0(HandleRef arg0, byte arg1) { return VMultiplies<byte>(arg0, arg1); }
  public static IntPtr Vector3u8_InternalDivides__SWIG_0(HandleRef arg0, byte arg1) { return VDivides<byte>(arg0, arg1); }
  public static IntPtr Vector3u8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<byte>(arg0, arg1); }
  public static IntPtr Vector3u8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<byte>(arg0, arg1); }
  public static bool Vector3u8_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<byte>(arg0, arg1); }
  public static bool Vector3u8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<byte>(arg0, arg1); }
  public static bool Vector3u8_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<byte>(arg0, arg1); }
  public static bool Vector3u8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<byte>(arg0, arg1); }
  public static void Vector3u8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<byte>(arg0, arg1, arg2); }
  public static void delete_Vector4d(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4d_CreateUniform(double arg0) { return VUniform<double>(4, arg0); }
  public static IntPtr new_Vector4d__SWIG_0() { return New(() => new double[4]); }
  public static IntPtr new_Vector4d__SWIG_1(HandleRef arg0) { return VResize<double>(arg0, 4, 0); }
  public static IntPtr new_Vector4d__SWIG_2(HandleRef arg0, double arg1) { return VResize<double>(arg0, 4, arg1); }
  public static IntPtr new_Vector4d__SWIG_3(HandleRef arg0) { return VClone<double>(arg0); }
  public static uint Vector4d_Size(HandleRef arg0) { return VSize<double>(arg0); }
  public static double Vector4d_At(HandleRef arg0, uint arg1) { return VAt<double>(arg0, arg1); }
  public static void Vector4d_SetAt(HandleRef arg0, uint arg1, double arg2) { VSetAt<double>(arg0, arg1, arg2); }
  public static double Vector4d_SquaredLength(HandleRef arg0) { return VSquaredLength<double>(arg0); }
  public static double Vector4d_Length(HandleRef arg0) { return VLength<double>(arg0); }
  public static void Vector4d_Normalize(HandleRef arg0) { VNormalize<double>(arg0); }
  public static string Vector4d_ToString(HandleRef arg0) { return VToString<double>(arg0); }
  public static double Vector4d_Dot(HandleRef arg0, HandleRef arg1) { return VDot<double>(arg0, arg1); }
  public static IntPtr Vector4d_Cross(HandleRef arg0, HandleRef arg1) { return VCross<double>(arg0, arg1); }
  public static bool Vector4d_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<double>(arg0, arg1); }
  public static IntPtr Vector4d_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<double>(arg0, arg1); }
  public static IntPtr Vector4d_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<double>(arg0, arg1); }
  public static IntPtr Vector4d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { return VMultiplies<double>(arg0, arg1); }
  public static IntPtr Vector4d_InternalDivides__SWIG_0(HandleRef arg0, double arg1) { return VDivides<double>(arg0, arg1); }
  public static IntPtr Vector4d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<double>(arg0, arg1); }
  public static IntPtr Vector4d_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<double>(arg0, arg1); }
  public static bool Vector4d_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<double>(arg0, arg1); }
  public static bool Vector4d_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<double>(arg0, arg1); }
  public static bool Vector4d_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<double>(arg0, arg1); }
  public static bool Vector4d_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<double>(arg0, arg1); }
  public static void Vector4d_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<double>(arg0, arg1, arg2); }
  public static void delete_Vector4f(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4f_CreateUniform(float arg0) { return VUniform<float>(4, arg0); }
  public static IntPtr new_Vector4f__SWIG_0() { return New(() => new float[4]); }
  public static IntPtr new_Vector4f__SWIG_1(HandleRef arg0) { return VResize<float>(arg0, 4, 0); }
  public static IntPtr new_Vector4f__SWIG_2(HandleRef arg0, float arg1) { return VResize<float>(arg0, 4, arg1); }
  public static IntPtr new_Vector4f__SWIG_3(HandleRef arg0) { return VClone<float>(arg0); }
  public static uint Vector4f_Size(HandleRef arg0) { return VSize<float>(arg0); }
  public static float Vector4f_At(HandleRef arg0, uint arg1) { return VAt<float>(arg0, arg1); }
  public static void Vector4f_SetAt(HandleRef arg0, uint arg1, float arg2) { VSetAt<float>(arg0, arg1, arg2); }
  public static double Vector4f_SquaredLength(HandleRef arg0) { return VSquaredLength<float>(arg0); }
  public static double Vector4f_Length(HandleRef arg0) { return VLength<float>(arg0); }
  public static void Vector4f_Normalize(HandleRef arg0) { VNormalize<float>(arg0); }
  public static string Vector4f_ToString(HandleRef arg0) { return VToString<float>(arg0); }
  public static float Vector4f_Dot(HandleRef arg0, HandleRef arg1) { return VDot<float>(arg0, arg1); }
  public static IntPtr Vector4f_Cross(HandleRef arg0, HandleRef arg1) { return VCross<float>(arg0, arg1); }
  public static bool Vector4f_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<float>(arg0, arg1); }
  public static IntPtr Vector4f_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<float>(arg0, arg1); }
  public static IntPtr Vector4f_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<float>(arg0, arg1); }
  public static IntPtr Vector4f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { return VMultiplies<float>(arg0, arg1); }
  public static IntPtr Vector4f_InternalDivides__SWIG_0(HandleRef arg0, float arg1) { return VDivides<float>(arg0, arg1); }
  public static IntPtr Vector4f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<float>(arg0, arg1); }
  public static IntPtr Vector4f_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<float>(arg0, arg1); }
  public static bool Vector4f_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<float>(arg0, arg1); }
  public static bool Vector4f_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<float>(arg0, arg1); }
  public static bool Vector4f_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<float>(arg0, arg1); }
  public static bool Vector4f_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<float>(arg0, arg1); }
  public static void Vector4f_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<float>(arg0, arg1, arg2); }
  public static void delete_Vector4i16(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4i16_CreateUniform(short arg0) { return VUniform<short>(4, arg0); }
  public static IntPtr new_Vector4i16__SWIG_0() { return New(() => new short[4]); }
  public static IntPtr new_Vector4i16__SWIG_1(HandleRef arg0) { return VResize<short>(arg0, 4, 0); }
  public static IntPtr new_Vector4i16__SWIG_2(HandleRef arg0, short arg1) { return VResize<short>(arg0, 4, arg1); }
  public static IntPtr new_Vector4i16__SWIG_3(HandleRef arg0) { return VClone<short>(arg0); }
  public static uint Vector4i16_Size(HandleRef arg0) { return VSize<short>(arg0); }
  public static short Vector4i16_At(HandleRef arg0, uint arg1) { return VAt<short>(arg0, arg1); }
  public static void Vector4i16_SetAt(HandleRef arg0, uint arg1, short arg2) { VSetAt<short>(arg0, arg1, arg2); }
  public static double Vector4i16_SquaredLength(HandleRef arg0) { return VSquaredLength<short>(arg0); }
  public static double Vector4i16_Length(HandleRef arg0) { return VLength<short>(arg0); }
  public static void Vector4i16_Normalize(HandleRef arg0) { VNormalize<short>(arg0); }
  public static string Vector4i16_ToString(HandleRef arg0) { return VToString<short>(arg0); }
  public static short Vector4i16_Dot(HandleRef arg0, HandleRef arg1) { return VDot<short>(arg0, arg1); }
  public static IntPtr Vector4i16_Cross(HandleRef arg0, HandleRef arg1) { return VCross<short>(arg0, arg1); }
  public static bool Vector4i16_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<short>(arg0, arg1); }
  public static IntPtr Vector4i16_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<short>(arg0, arg1); }
  public static IntPtr Vector4i16_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<short>(arg0, arg1); }
  public static IntPtr Vector4i16_InternalMultiplies__SWIG_0(HandleRef arg0, short arg1) { return VMultiplies<short>(arg0, arg1); }
  public static IntPtr Vector4i16_InternalDivides__SWIG_0(HandleRef arg0, short arg1) { return VDivides<short>(arg0, arg1); }
  public static IntPtr Vector4i16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<short>(arg0, arg1); }
  public static IntPtr Vector4i16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<short>(arg0, arg1); }
  public static bool Vector4i16_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<short>(arg0, arg1); }
  public static bool Vector4i16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<short>(arg0, arg1); }
  public static bool Vector4i16_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<short>(arg0, arg1); }
  public static bool Vector4i16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<short>(arg0, arg1); }
  public static void Vector4i16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<short>(arg0, arg1, arg2); }
  public static void delete_Vector4i32(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4i32_CreateUniform(int arg0) { return VUniform<int>(4, arg0); }
  public static IntPtr new_Vector4i32__SWIG_0() { return New(() => new int[4]); }
  public static IntPtr new_Vector4i32__SWIG_1(HandleRef arg0) { return VResize<int>(arg0, 4, 0); }
  public static IntPtr new_Vector4i32__SWIG_2(HandleRef arg0, int arg1) { return VResize<int>(arg0, 4, arg1); }
  public static IntPtr new_Vector4i32__SWIG_3(HandleRef arg0) { return VClone<int>(arg0); }
  public static uint Vector4i32_Size(HandleRef arg0) { return VSize<int>(arg0); }
  public static int Vector4i32_At(HandleRef arg0, uint arg1) { return VAt<int>(arg0, arg1); }
  public static void Vector4i32_SetAt(HandleRef arg0, uint arg1, int arg2) { VSetAt<int>(arg0, arg1, arg2); }
  public static double Vector4i32_SquaredLength(HandleRef arg0) { return VSquaredLength<int>(arg0); }
  public static double Vector4i32_Length(HandleRef arg0) { return VLength<int>(arg0); }
  public static void Vector4i32_Normalize(HandleRef arg0) { VNormalize<int>(arg0); }
  public static string Vector4i32_ToString(HandleRef arg0) { return VToString<int>(arg0); }
  public static int Vector4i32_Dot(HandleRef arg0, HandleRef arg1) { return VDot<int>(arg0, arg1); }
  public static IntPtr Vector4i32_Cross(HandleRef arg0, HandleRef arg1) { return VCross<int>(arg0, arg1); }
  public static bool Vector4i32_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<int>(arg0, arg1); }
  public static IntPtr Vector4i32_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<int>(arg0, arg1); }
  public static IntPtr Vector4i32_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<int>(arg0, arg1); }
  public static IntPtr Vector4i32_InternalMultiplies__SWIG_0(HandleRef arg0, int arg1) { return VMultiplies<int>(arg0, arg1); }
  public static IntPtr Vector4i32_InternalDivides__SWIG_0(HandleRef arg0, int arg1) { return VDivides<int>(arg0, arg1); }
  public static IntPtr Vector4i32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<int>(arg0, arg1); }
  public static IntPtr Vector4i32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<int>(arg0, arg1); }
  public static bool Vector4i32_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<int>(arg0, arg1); }
  public static bool Vector4i32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<int>(arg0, arg1); }
  public static bool Vector4i32_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<int>(arg0, arg1); }
  public static bool Vector4i32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<int>(arg0, arg1); }
  public static void Vector4i32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<int>(arg0, arg1, arg2); }
  public static void delete_Vector4i64(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4i64_CreateUniform(long arg0) { return VUniform<long>(4, arg0); }
  public static IntPtr new_Vector4i64__SWIG_0() { return New(() => new long[4]); }
  public static IntPtr new_Vector4i64__SWIG_1(HandleRef arg0) { return VResize<long>(arg0, 4, 0); }
  public static IntPtr new_Vector4i64__SWIG_2(HandleRef arg0, long arg1) { return VResize<long>(arg0, 4, arg1); }
  public static IntPtr new_Vector4i64__SWIG_3(HandleRef arg0) { return VClone<long>(arg0); }
  public static uint Vector4i64_Size(HandleRef arg0) { return VSize<long>(arg0); }
  public static long Vector4i64_At(HandleRef arg0, uint arg1) { return VAt<long>(arg0, arg1); }
  public static void Vector4i64_SetAt(HandleRef arg0, uint arg1, long arg2) { VSetAt<long>(arg0, arg1, arg2); }
  public static double Vector4i64_SquaredLength(HandleRef arg0) { return VSquaredLength<long>(arg0); }
  public static double Vector4i64_Length(HandleRef arg0) { return VLength<long>(arg0); }
  public static void Vector4i64_Normalize(HandleRef arg0) { VNormalize<long>(arg0); }
  public static string Vector4i64_ToString(HandleRef arg0) { return VToString<long>(arg0); }
  public static long Vector4i64_Dot(HandleRef arg0, HandleRef arg1) { return VDot<long>(arg0, arg1); }
  public static IntPtr Vector4i64_Cross(HandleRef arg0, HandleRef arg1) { return VCross<long>(arg0, arg1); }
  public static bool Vector4i64_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<long>(arg0, arg1); }
  public static IntPtr Vector4i64_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<long>(arg0, arg1); }
  public static IntPtr Vector4i64_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<long>(arg0, arg1); }
  public static IntPtr Vector4i64_InternalMultiplies__SWIG_0(HandleRef arg0, long arg1) { return VMultiplies<long>(arg0, arg1); }
  public static IntPtr Vector4i64_InternalDivides__SWIG_0(HandleRef arg0, long arg1) { return VDivides<long>(arg0, arg1); }
  public static IntPtr Vector4i64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<long>(arg0, arg1); }
  public static IntPtr Vector4i64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<long>(arg0, arg1); }
  public static bool Vector4i64_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<long>(arg0, arg1); }
  public static bool Vector4i64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<long>(arg0, arg1); }
  public static bool Vector4i64_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<long>(arg0, arg1); }
  public static bool Vector4i64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<long>(arg0, arg1); }
  public static void Vector4i64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<long>(arg0, arg1, arg2); }
  public static void delete_Vector4i8(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4i8_CreateUniform(sbyte arg0) { return VUniform<sbyte>(4, arg0); }
  public static IntPtr new_Vector4i8__SWIG_0() { return New(() => new sbyte[4]); }
  public static IntPtr new_Vector4i8__SWIG_1(HandleRef arg0) { return VResize<sbyte>(arg0, 4, 0); }
  public static IntPtr new_Vector4i8__SWIG_2(HandleRef arg0, sbyte arg1) { return VResize<sbyte>(arg0, 4, arg1); }
  public static IntPtr new_Vector4i8__SWIG_3(HandleRef arg0) { return VClone<sbyte>(arg0); }
  public static uint Vector4i8_Size(HandleRef arg0) { return VSize<sbyte>(arg0); }
  public static sbyte Vector4i8_At(HandleRef arg0, uint arg1) { return VAt<sbyte>(arg0, arg1); }
  public static void Vector4i8_SetAt(HandleRef arg0, uint arg1, sbyte arg2) { VSetAt<sbyte>(arg0, arg1, arg2); }
  public static double Vector4i8_SquaredLength(HandleRef arg0) { return VSquaredLength<sbyte>(arg0); }
  public static double Vector4i8_Length(HandleRef arg0) { return VLength<sbyte>(arg0); }
  public static void Vector4i8_Normalize(HandleRef arg0) { VNormalize<sbyte>(arg0); }
  public static string Vector4i8_ToString(HandleRef arg0) { return VToString<sbyte>(arg0); }
  public static sbyte Vector4i8_Dot(HandleRef arg0, HandleRef arg1) { return VDot<sbyte>(arg0, arg1); }
  public static IntPtr Vector4i8_Cross(HandleRef arg0, HandleRef arg1) { return VCross<sbyte>(arg0, arg1); }
  public static bool Vector4i8_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<sbyte>(arg0, arg1); }
  public static IntPtr Vector4i8_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<sbyte>(arg0, arg1); }
  public static IntPtr Vector4i8_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<sbyte>(arg0, arg1); }
  public static IntPtr Vector4i8_InternalMultiplies__SWIG_0(HandleRef arg0, sbyte arg1) { return VMultiplies<sbyte>(arg0, arg1); }
  public static IntPtr Vector4i8_InternalDivides__SWIG_0(HandleRef arg0, sbyte arg1) { return VDivides<sbyte>(arg0, arg1); }
  public static IntPtr Vector4i8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<sbyte>(arg0, arg1); }
  public static IntPtr Vector4i8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<sbyte>(arg0, arg1); }
  public static bool Vector4i8_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<sbyte>(arg0, arg1); }
  public static bool Vector4i8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<sbyte>(arg0, arg1); }
  public static bool Vector4i8_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<sbyte>(arg0, arg1); }
  public static bool Vector4i8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<sbyte>(arg0, arg1); }
  public static void Vector4i8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<sbyte>(arg0, arg1, arg2); }
  public static void delete_Vector4u16(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4u16_CreateUniform(ushort arg0) { return VUniform<ushort>(4, arg0); }
  public static IntPtr new_Vector4u16__SWIG_0() { return New(() => new ushort[4]); }
  public static IntPtr new_Vector4u16__SWIG_1(HandleRef arg0) { return VResize<ushort>(arg0, 4, 0); }
  public static IntPtr new_Vector4u16__SWIG_2(HandleRef arg0, ushort arg1) { return VResize<ushort>(arg0, 4, arg1); }
  public static IntPtr new_Vector4u16__SWIG_3(HandleRef arg0) { return VClone<ushort>(arg0); }
  public static uint Vector4u16_Size(HandleRef arg0) { return VSize<ushort>(arg0); }
  public static ushort Vector4u16_At(HandleRef arg0, uint arg1) { return VAt<ushort>(arg0, arg1); }
  public static void Vector4u16_SetAt(HandleRef arg0, uint arg1, ushort arg2) { VSetAt<ushort>(arg0, arg1, arg2); }
  public static double Vector4u16_SquaredLength(HandleRef arg0) { return VSquaredLength<ushort>(arg0); }
  public static double Vector4u16_Length(HandleRef arg0) { return VLength<ushort>(arg0); }
  public static void Vector4u16_Normalize(HandleRef arg0) { VNormalize<ushort>(arg0); }
  public static string Vector4u16_ToString(HandleRef arg0) { return VToString<ushort>(arg0); }
  public static ushort Vector4u16_Dot(HandleRef arg0, HandleRef arg1) { return VDot<ushort>(arg0, arg1); }
  public static IntPtr Vector4u16_Cross(HandleRef arg0, HandleRef arg1) { return VCross<ushort>(arg0, arg1); }
  public static bool Vector4u16_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<ushort>(arg0, arg1); }
  public static IntPtr Vector4u16_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<ushort>(arg0, arg1); }
  public static IntPtr Vector4u16_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<ushort>(arg0, arg1); }
  public static IntPtr Vector4u16_InternalMultiplies__SWIG_0(HandleRef arg0, ushort arg1) { return VMultiplies<ushort>(arg0, arg1); }
  public static IntPtr Vector4u16_InternalDivides__SWIG_0(HandleRef arg0, ushort arg1) { return VDivides<ushort>(arg0, arg1); }
  public static IntPtr Vector4u16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<ushort>(arg0, arg1); }
  public static IntPtr Vector4u16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<ushort>(arg0, arg1); }
  public static bool Vector4u16_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<ushort>(arg0, arg1); }
  public static bool Vector4u16_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<ushort>(arg0, arg1); }
  public static bool Vector4u16_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<ushort>(arg0, arg1); }
  public static bool Vector4u16_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<ushort>(arg0, arg1); }
  public static void Vector4u16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<ushort>(arg0, arg1, arg2); }
  public static void delete_Vector4u32(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4u32_CreateUniform(uint arg0) { return VUniform<uint>(4, arg0); }
  public static IntPtr new_Vector4u32__SWIG_0() { return New(() => new uint[4]); }
  public static IntPtr new_Vector4u32__SWIG_1(HandleRef arg0) { return VResize<uint>(arg0, 4, 0); }
  public static IntPtr new_Vector4u32__SWIG_2(HandleRef arg0, uint arg1) { return VResize<uint>(arg0, 4, arg1); }
  public static IntPtr new_Vector4u32__SWIG_3(HandleRef arg0) { return VClone<uint>(arg0); }
  public static uint Vector4u32_Size(HandleRef arg0) { return VSize<uint>(arg0); }
  public static uint Vector4u32_At(HandleRef arg0, uint arg1) { return VAt<uint>(arg0, arg1); }
  public static void Vector4u32_SetAt(HandleRef arg0, uint arg1, uint arg2) { VSetAt<uint>(arg0, arg1, arg2); }
  public static double Vector4u32_SquaredLength(HandleRef arg0) { return VSquaredLength<uint>(arg0); }
  public static double Vector4u32_Length(HandleRef arg0) { return VLength<uint>(arg0); }
  public static void Vector4u32_Normalize(HandleRef arg0) { VNormalize<uint>(arg0); }
  public static string Vector4u32_ToString(HandleRef arg0) { return VToString<uint>(arg0); }
  public static uint Vector4u32_Dot(HandleRef arg0, HandleRef arg1) { return VDot<uint>(arg0, arg1); }
  public static IntPtr Vector4u32_Cross(HandleRef arg0, HandleRef arg1) { return VCross<uint>(arg0, arg1); }
  public static bool Vector4u32_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<uint>(arg0, arg1); }
  public static IntPtr Vector4u32_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<uint>(arg0, arg1); }
  public static IntPtr Vector4u32_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<uint>(arg0, arg1); }
  public static IntPtr Vector4u32_InternalMultiplies__SWIG_0(HandleRef arg0, uint arg1) { return VMultiplies<uint>(arg0, arg1); }
  public static IntPtr Vector4u32_InternalDivides__SWIG_0(HandleRef arg0, uint arg1) { return VDivides<uint>(arg0, arg1); }
  public static IntPtr Vector4u32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<uint>(arg0, arg1); }
  public static IntPtr Vector4u32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<uint>(arg0, arg1); }
  public static bool Vector4u32_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<uint>(arg0, arg1); }
  public static bool Vector4u32_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<uint>(arg0, arg1); }
  public static bool Vector4u32_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<uint>(arg0, arg1); }
  public static bool Vector4u32_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<uint>(arg0, arg1); }
  public static void Vector4u32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<uint>(arg0, arg1, arg2); }
  public static void delete_Vector4u64(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4u64_CreateUniform(ulong arg0) { return VUniform<ulong>(4, arg0); }
  public static IntPtr new_Vector4u64__SWIG_0() { return New(() => new ulong[4]); }
  public static IntPtr new_Vector4u64__SWIG_1(HandleRef arg0) { return VResize<ulong>(arg0, 4, 0); }
  public static IntPtr new_Vector4u64__SWIG_2(HandleRef arg0, ulong arg1) { return VResize<ulong>(arg0, 4, arg1); }
  public static IntPtr new_Vector4u64__SWIG_3(HandleRef arg0) { return VClone<ulong>(arg0); }
  public static uint Vector4u64_Size(HandleRef arg0) { return VSize<ulong>(arg0); }
  public static ulong Vector4u64_At(HandleRef arg0, uint arg1) { return VAt<ulong>(arg0, arg1); }
  public static void Vector4u64_SetAt(HandleRef arg0, uint arg1, ulong arg2) { VSetAt<ulong>(arg0, arg1, arg2); }
  public static double Vector4u64_SquaredLength(HandleRef arg0) { return VSquaredLength<ulong>(arg0); }
  public static double Vector4u64_Length(HandleRef arg0) { return VLength<ulong>(arg0); }
  public static void Vector4u64_Normalize(HandleRef arg0) { VNormalize<ulong>(arg0); }
  public static string Vector4u64_ToString(HandleRef arg0) { return VToString<ulong>(arg0); }
  public static ulong Vector4u64_Dot(HandleRef arg0, HandleRef arg1) { return VDot<ulong>(arg0, arg1); }
  public static IntPtr Vector4u64_Cross(HandleRef arg0, HandleRef arg1) { return VCross<ulong>(arg0, arg1); }
  public static bool Vector4u64_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<ulong>(arg0, arg1); }
  public static IntPtr Vector4u64_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<ulong>(arg0, arg1); }
  public static IntPtr Vector4u64_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<ulong>(arg0, arg1); }
  public static IntPtr Vector4u64_InternalMultiplies__SWIG_0(HandleRef arg0, ulong arg1) { return VMultiplies<ulong>(arg0, arg1); }
  public static IntPtr Vector4u64_InternalDivides__SWIG_0(HandleRef arg0, ulong arg1) { return VDivides<ulong>(arg0, arg1); }
  public static IntPtr Vector4u64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<ulong>(arg0, arg1); }
  public static IntPtr Vector4u64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<ulong>(arg0, arg1); }
  public static bool Vector4u64_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<ulong>(arg0, arg1); }
  public static bool Vector4u64_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<ulong>(arg0, arg1); }
  public static bool Vector4u64_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<ulong>(arg0, arg1); }
  public static bool Vector4u64_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<ulong>(arg0, arg1); }
  public static void Vector4u64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<ulong>(arg0, arg1, arg2); }
  public static void delete_Vector4u8(HandleRef arg0) { Free(arg0); }
  public static IntPtr Vector4u8_CreateUniform(byte arg0) { return VUniform<byte>(4, arg0); }
  public static IntPtr new_Vector4u8__SWIG_0() { return New(() => new byte[4]); }
  public static IntPtr new_Vector4u8__SWIG_1(HandleRef arg0) { return VResize<byte>(arg0, 4, 0); }
  public static IntPtr new_Vector4u8__SWIG_2(HandleRef arg0, byte arg1) { return VResize<byte>(arg0, 4, arg1); }
  public static IntPtr new_Vector4u8__SWIG_3(HandleRef arg0) { return VClone<byte>(arg0); }
  public static uint Vector4u8_Size(HandleRef arg0) { return VSize<byte>(arg0); }
  public static byte Vector4u8_At(HandleRef arg0, uint arg1) { return VAt<byte>(arg0, arg1); }
  public static void Vector4u8_SetAt(HandleRef arg0, uint arg1, byte arg2) { VSetAt<byte>(arg0, arg1, arg2); }
  public static double Vector4u8_SquaredLength(HandleRef arg0) { return VSquaredLength<byte>(arg0); }
  public static double Vector4u8_Length(HandleRef arg0) { return VLength<byte>(arg0); }
  public static void Vector4u8_Normalize(HandleRef arg0) { VNormalize<byte>(arg0); }
  public static string Vector4u8_ToString(HandleRef arg0) { return VToString<byte>(arg0); }
  public static byte Vector4u8_Dot(HandleRef arg0, HandleRef arg1) { return VDot<byte>(arg0, arg1); }
  public static IntPtr Vector4u8_Cross(HandleRef arg0, HandleRef arg1) { return VCross<byte>(arg0, arg1); }
  public static bool Vector4u8_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<byte>(arg0, arg1); }
  public static IntPtr Vector4u8_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<byte>(arg0, arg1); }
  public static IntPtr Vector4u8_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<byte>(arg0, arg1); }
  public static IntPtr Vector4u8_InternalMultiplies__SWIG_0(HandleRef arg0, byte arg1) { return VMultiplies<byte>(arg0, arg1); }
  public static IntPtr Vector4u8_InternalDivides__SWIG_0(HandleRef arg0, byte arg1) { return VDivides<byte>(arg0, arg1); }
  public static IntPtr Vector4u8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<byte>(arg0, arg1); }
  public static IntPtr Vector4u8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<byte>(arg0, arg1); }
  public static bool Vector4u8_InternalLess(HandleRef arg0, HandleRef arg1) { return VLess<byte>(arg0, arg1); }
  public static bool Vector4u8_InternalLessEqual(HandleRef arg0, HandleRef arg1) { return VLessEqual<byte>(arg0, arg1); }
  public static bool Vector4u8_InternalGreater(HandleRef arg0, HandleRef arg1) { return VGreater<byte>(arg0, arg1); }
  public static bool Vector4u8_InternalGreaterEqual(HandleRef arg0, HandleRef arg1) { return VGreaterEqual<byte>(arg0, arg1); }
  public static void Vector4u8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<byte>(arg0, arg1, arg2); }
  public static void delete_VectorXd(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXd_CreateUniform(uint arg0, double arg1) { return VUniform<double>(arg0, arg1); }
  public static IntPtr new_VectorXd__SWIG_0() { return New(() => new double[0]); }
  public static IntPtr new_VectorXd__SWIG_1(uint arg0) { return New(() => new double[arg0]); }
  public static IntPtr new_VectorXd__SWIG_2(HandleRef arg0) { return VClone<double>(arg0); }
  public static uint VectorXd_Size(HandleRef arg0) { return VSize<double>(arg0); }
  public static double VectorXd_At(HandleRef arg0, uint arg1) { return VAt<double>(arg0, arg1); }
  public static void VectorXd_SetAt(HandleRef arg0, uint arg1, double arg2) { VSetAt<double>(arg0, arg1, arg2); }
  public static double VectorXd_SquaredLength(HandleRef arg0) { return VSquaredLength<double>(arg0); }
  public static double VectorXd_Length(HandleRef arg0) { return VLength<double>(arg0); }
  public static void VectorXd_Normalize(HandleRef arg0) { VNormalize<double>(arg0); }
  public static string VectorXd_ToString(HandleRef arg0) { return VToString<double>(arg0); }
  public static double VectorXd_Dot(HandleRef arg0, HandleRef arg1) { return VDot<double>(arg0, arg1); }
  public static IntPtr VectorXd_Cross(HandleRef arg0, HandleRef arg1) { return VCross<double>(arg0, arg1); }
  public static bool VectorXd_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<double>(arg0, arg1); }
  public static bool VectorXd_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<double>(arg0, arg1); }
  public static IntPtr VectorXd_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<double>(arg0, arg1); }
  public static IntPtr VectorXd_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<double>(arg0, arg1); }
  public static IntPtr VectorXd_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { return VMultiplies<double>(arg0, arg1); }
  public static IntPtr VectorXd_InternalDivides__SWIG_0(HandleRef arg0, double arg1) { return VDivides<double>(arg0, arg1); }
  public static IntPtr VectorXd_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<double>(arg0, arg1); }
  public static IntPtr VectorXd_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<double>(arg0, arg1); }
  public static void VectorXd_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<double>(arg0, arg1, arg2); }
  public static void delete_VectorXf(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXf_CreateUniform(uint arg0, float arg1) { return VUniform<float>(arg0, arg1); }
  public static IntPtr new_VectorXf__SWIG_0() { return New(() => new float[0]); }
  public static IntPtr new_VectorXf__SWIG_1(uint arg0) { return New(() => new float[arg0]); }
  public static IntPtr new_VectorXf__SWIG_2(HandleRef arg0) { return VClone<float>(arg0); }
  public static uint VectorXf_Size(HandleRef arg0) { return VSize<float>(arg0); }
  public static float VectorXf_At(HandleRef arg0, uint arg1) { return VAt<float>(arg0, arg1); }
  public static void VectorXf_SetAt(HandleRef arg0, uint arg1, float arg2) { VSetAt<float>(arg0, arg1, arg2); }
  public static double VectorXf_SquaredLength(HandleRef arg0) { return VSquaredLength<float>(arg0); }
  public static double VectorXf_Length(HandleRef arg0) { return VLength<float>(arg0); }
  public static void VectorXf_Normalize(HandleRef arg0) { VNormalize<float>(arg0); }
  public static string VectorXf_ToString(HandleRef arg0) { return VToString<float>(arg0); }
  public static float VectorXf_Dot(HandleRef arg0, HandleRef arg1) { return VDot<float>(arg0, arg1); }
  public static IntPtr VectorXf_Cross(HandleRef arg0, HandleRef arg1) { return VCross<float>(arg0, arg1); }
  public static bool VectorXf_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<float>(arg0, arg1); }
  public static bool VectorXf_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<float>(arg0, arg1); }
  public static IntPtr VectorXf_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<float>(arg0, arg1); }
  public static IntPtr VectorXf_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<float>(arg0, arg1); }
  public static IntPtr VectorXf_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { return VMultiplies<float>(arg0, arg1); }
  public static IntPtr VectorXf_InternalDivides__SWIG_0(HandleRef arg0, float arg1) { return VDivides<float>(arg0, arg1); }
  public static IntPtr VectorXf_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<float>(arg0, arg1); }
  public static IntPtr VectorXf_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<float>(arg0, arg1); }
  public static void VectorXf_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<float>(arg0, arg1, arg2); }
  public static void delete_VectorXi16(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXi16_CreateUniform(uint arg0, short arg1) { return VUniform<short>(arg0, arg1); }
  public static IntPtr new_VectorXi16__SWIG_0() { return New(() => new short[0]); }
  public static IntPtr new_VectorXi16__SWIG_1(uint arg0) { return New(() => new short[arg0]); }
  public static IntPtr new_VectorXi16__SWIG_2(HandleRef arg0) { return VClone<short>(arg0); }
  public static uint VectorXi16_Size(HandleRef arg0) { return VSize<short>(arg0); }
  public static short VectorXi16_At(HandleRef arg0, uint arg1) { return VAt<short>(arg0, arg1); }
  public static void VectorXi16_SetAt(HandleRef arg0, uint arg1, short arg2) { VSetAt<short>(arg0, arg1, arg2); }
  public static double VectorXi16_SquaredLength(HandleRef arg0) { return VSquaredLength<short>(arg0); }
  public static double VectorXi16_Length(HandleRef arg0) { return VLength<short>(arg0); }
  public static void VectorXi16_Normalize(HandleRef arg0) { VNormalize<short>(arg0); }
  public static string VectorXi16_ToString(HandleRef arg0) { return VToString<short>(arg0); }
  public static short VectorXi16_Dot(HandleRef arg0, HandleRef arg1) { return VDot<short>(arg0, arg1); }
  public static IntPtr VectorXi16_Cross(HandleRef arg0, HandleRef arg1) { return VCross<short>(arg0, arg1); }
  public static bool VectorXi16_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<short>(arg0, arg1); }
  public static bool VectorXi16_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<short>(arg0, arg1); }
  public static IntPtr VectorXi16_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<short>(arg0, arg1); }
  public static IntPtr VectorXi16_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<short>(arg0, arg1); }
  public static IntPtr VectorXi16_InternalMultiplies__SWIG_0(HandleRef arg0, short arg1) { return VMultiplies<short>(arg0, arg1); }
  public static IntPtr VectorXi16_InternalDivides__SWIG_0(HandleRef arg0, short arg1) { return VDivides<short>(arg0, arg1); }
  public static IntPtr VectorXi16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<short>(arg0, arg1); }
  public static IntPtr VectorXi16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<short>(arg0, arg1); }
  public static void VectorXi16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<short>(arg0, arg1, arg2); }
  public static void delete_VectorXi32(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXi32_CreateUniform(uint arg0, int arg1) { return VUniform<int>(arg0, arg1); }
  public static IntPtr new_VectorXi32__SWIG_0() { return New(() => new int[0]); }
  public static IntPtr new_VectorXi32__SWIG_1(uint arg0) { return New(() => new int[arg0]); }
  public static IntPtr new_VectorXi32__SWIG_2(HandleRef arg0) { return VClone<int>(arg0); }
  public static uint VectorXi32_Size(HandleRef arg0) { return VSize<int>(arg0); }
  public static int VectorXi32_At(HandleRef arg0, uint arg1) { return VAt<int>(arg0, arg1); }
  public static void VectorXi32_SetAt(HandleRef arg0, uint arg1, int arg2) { VSetAt<int>(arg0, arg1, arg2); }
  public static double VectorXi32_SquaredLength(HandleRef arg0) { return VSquaredLength<int>(arg0); }
  public static double VectorXi32_Length(HandleRef arg0) { return VLength<int>(arg0); }
  public static void VectorXi32_Normalize(HandleRef arg0) { VNormalize<int>(arg0); }
  public static string VectorXi32_ToString(HandleRef arg0) { return VToString<int>(arg0); }
  public static int VectorXi32_Dot(HandleRef arg0, HandleRef arg1) { return VDot<int>(arg0, arg1); }
  public static IntPtr VectorXi32_Cross(HandleRef arg0, HandleRef arg1) { return VCross<int>(arg0, arg1); }
  public static bool VectorXi32_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<int>(arg0, arg1); }
  public static bool VectorXi32_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<int>(arg0, arg1); }
  public static IntPtr VectorXi32_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<int>(arg0, arg1); }
  public static IntPtr VectorXi32_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<int>(arg0, arg1); }
  public static IntPtr VectorXi32_InternalMultiplies__SWIG_0(HandleRef arg0, int arg1) { return VMultiplies<int>(arg0, arg1); }
  public static IntPtr VectorXi32_InternalDivides__SWIG_0(HandleRef arg0, int arg1) { return VDivides<int>(arg0, arg1); }
  public static IntPtr VectorXi32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<int>(arg0, arg1); }
  public static IntPtr VectorXi32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<int>(arg0, arg1); }
  public static void VectorXi32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<int>(arg0, arg1, arg2); }
  public static void delete_VectorXi64(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXi64_CreateUniform(uint arg0, long arg1) { return VUniform<long>(arg0, arg1); }
  public static IntPtr new_VectorXi64__SWIG_0() { return New(() => new long[0]); }
  public static IntPtr new_VectorXi64__SWIG_1(uint arg0) { return New(() => new long[arg0]); }
  public static IntPtr new_VectorXi64__SWIG_2(HandleRef arg0) { return VClone<long>(arg0); }
  public static uint VectorXi64_Size(HandleRef arg0) { return VSize<long>(arg0); }
  public static long VectorXi64_At(HandleRef arg0, uint arg1) { return VAt<long>(arg0, arg1); }
  public static void VectorXi64_SetAt(HandleRef arg0, uint arg1, long arg2) { VSetAt<long>(arg0, arg1, arg2); }
  public static double VectorXi64_SquaredLength(HandleRef arg0) { return VSquaredLength<long>(arg0); }
  public static double VectorXi64_Length(HandleRef arg0) { return VLength<long>(arg0); }
  public static void VectorXi64_Normalize(HandleRef arg0) { VNormalize<long>(arg0); }
  public static string VectorXi64_ToString(HandleRef arg0) { return VToString<long>(arg0); }
  public static long VectorXi64_Dot(HandleRef arg0, HandleRef arg1) { return VDot<long>(arg0, arg1); }
  public static IntPtr VectorXi64_Cross(HandleRef arg0, HandleRef arg1) { return VCross<long>(arg0, arg1); }
  public static bool VectorXi64_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<long>(arg0, arg1); }
  public static bool VectorXi64_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<long>(arg0, arg1); }
  public static IntPtr VectorXi64_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<long>(arg0, arg1); }
  public static IntPtr VectorXi64_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<long>(arg0, arg1); }
  public static IntPtr VectorXi64_InternalMultiplies__SWIG_0(HandleRef arg0, long arg1) { return VMultiplies<long>(arg0, arg1); }
  public static IntPtr VectorXi64_InternalDivides__SWIG_0(HandleRef arg0, long arg1) { return VDivides<long>(arg0, arg1); }
  public static IntPtr VectorXi64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<long>(arg0, arg1); }
  public static IntPtr VectorXi64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<long>(arg0, arg1); }
  public static void VectorXi64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<long>(arg0, arg1, arg2); }
  public static void delete_VectorXi8(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXi8_CreateUniform(uint arg0, sbyte arg1) { return VUniform<sbyte>(arg0, arg1); }
  public static IntPtr new_VectorXi8__SWIG_0() { return New(() => new sbyte[0]); }
  public static IntPtr new_VectorXi8__SWIG_1(uint arg0) { return New(() => new sbyte[arg0]); }
  public static IntPtr new_VectorXi8__SWIG_2(HandleRef arg0) { return VClone<sbyte>(arg0); }
  public static uint VectorXi8_Size(HandleRef arg0) { return VSize<sbyte>(arg0); }
  public static sbyte VectorXi8_At(HandleRef arg0, uint arg1) { return VAt<sbyte>(arg0, arg1); }
  public static void VectorXi8_SetAt(HandleRef arg0, uint arg1, sbyte arg2) { VSetAt<sbyte>(arg0, arg1, arg2); }
  public static double VectorXi8_SquaredLength(HandleRef arg0) { return VSquaredLength<sbyte>(arg0); }
  public static double VectorXi8_Length(HandleRef arg0) { return VLength<sbyte>(arg0); }
  public static void VectorXi8_Normalize(HandleRef arg0) { VNormalize<sbyte>(arg0); }
  public static string VectorXi8_ToString(HandleRef arg0) { return VToString<sbyte>(arg0); }
  public static sbyte VectorXi8_Dot(HandleRef arg0, HandleRef arg1) { return VDot<sbyte>(arg0, arg1); }
  public static IntPtr VectorXi8_Cross(HandleRef arg0, HandleRef arg1) { return VCross<sbyte>(arg0, arg1); }
  public static bool VectorXi8_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<sbyte>(arg0, arg1); }
  public static bool VectorXi8_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<sbyte>(arg0, arg1); }
  public static IntPtr VectorXi8_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<sbyte>(arg0, arg1); }
  public static IntPtr VectorXi8_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<sbyte>(arg0, arg1); }
  public static IntPtr VectorXi8_InternalMultiplies__SWIG_0(HandleRef arg0, sbyte arg1) { return VMultiplies<sbyte>(arg0, arg1); }
  public static IntPtr VectorXi8_InternalDivides__SWIG_0(HandleRef arg0, sbyte arg1) { return VDivides<sbyte>(arg0, arg1); }
  public static IntPtr VectorXi8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<sbyte>(arg0, arg1); }
  public static IntPtr VectorXi8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<sbyte>(arg0, arg1); }
  public static void VectorXi8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<sbyte>(arg0, arg1, arg2); }
  public static void delete_VectorXu16(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXu16_CreateUniform(uint arg0, ushort arg1) { return VUniform<ushort>(arg0, arg1); }
  public static IntPtr new_VectorXu16__SWIG_0() { return New(() => new ushort[0]); }
  public static IntPtr new_VectorXu16__SWIG_1(uint arg0) { return New(() => new ushort[arg0]); }
  public static IntPtr new_VectorXu16__SWIG_2(HandleRef arg0) { return VClone<ushort>(arg0); }
  public static uint VectorXu16_Size(HandleRef arg0) { return VSize<ushort>(arg0); }
  public static ushort VectorXu16_At(HandleRef arg0, uint arg1) { return VAt<ushort>(arg0, arg1); }
  public static void VectorXu16_SetAt(HandleRef arg0, uint arg1, ushort arg2) { VSetAt<ushort>(arg0, arg1, arg2); }
  public static double VectorXu16_SquaredLength(HandleRef arg0) { return VSquaredLength<ushort>(arg0); }
  public static double VectorXu16_Length(HandleRef arg0) { return VLength<ushort>(arg0); }
  public static void VectorXu16_Normalize(HandleRef arg0) { VNormalize<ushort>(arg0); }
  public static string VectorXu16_ToString(HandleRef arg0) { return VToString<ushort>(arg0); }
  public static ushort VectorXu16_Dot(HandleRef arg0, HandleRef arg1) { return VDot<ushort>(arg0, arg1); }
  public static IntPtr VectorXu16_Cross(HandleRef arg0, HandleRef arg1) { return VCross<ushort>(arg0, arg1); }
  public static bool VectorXu16_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<ushort>(arg0, arg1); }
  public static bool VectorXu16_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<ushort>(arg0, arg1); }
  public static IntPtr VectorXu16_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<ushort>(arg0, arg1); }
  public static IntPtr VectorXu16_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<ushort>(arg0, arg1); }
  public static IntPtr VectorXu16_InternalMultiplies__SWIG_0(HandleRef arg0, ushort arg1) { return VMultiplies<ushort>(arg0, arg1); }
  public static IntPtr VectorXu16_InternalDivides__SWIG_0(HandleRef arg0, ushort arg1) { return VDivides<ushort>(arg0, arg1); }
  public static IntPtr VectorXu16_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<ushort>(arg0, arg1); }
  public static IntPtr VectorXu16_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<ushort>(arg0, arg1); }
  public static void VectorXu16_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<ushort>(arg0, arg1, arg2); }
  public static void delete_VectorXu32(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXu32_CreateUniform(uint arg0, uint arg1) { return VUniform<uint>(arg0, arg1); }
  public static IntPtr new_VectorXu32__SWIG_0() { return New(() => new uint[0]); }
  public static IntPtr new_VectorXu32__SWIG_1(uint arg0) { return New(() => new uint[arg0]); }
  public static IntPtr new_VectorXu32__SWIG_2(HandleRef arg0) { return VClone<uint>(arg0); }
  public static uint VectorXu32_Size(HandleRef arg0) { return VSize<uint>(arg0); }
  public static uint VectorXu32_At(HandleRef arg0, uint arg1) { return VAt<uint>(arg0, arg1); }
  public static void VectorXu32_SetAt(HandleRef arg0, uint arg1, uint arg2) { VSetAt<uint>(arg0, arg1, arg2); }
  public static double VectorXu32_SquaredLength(HandleRef arg0) { return VSquaredLength<uint>(arg0); }
  public static double VectorXu32_Length(HandleRef arg0) { return VLength<uint>(arg0); }
  public static void VectorXu32_Normalize(HandleRef arg0) { VNormalize<uint>(arg0); }
  public static string VectorXu32_ToString(HandleRef arg0) { return VToString<uint>(arg0); }
  public static uint VectorXu32_Dot(HandleRef arg0, HandleRef arg1) { return VDot<uint>(arg0, arg1); }
  public static IntPtr VectorXu32_Cross(HandleRef arg0, HandleRef arg1) { return VCross<uint>(arg0, arg1); }
  public static bool VectorXu32_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<uint>(arg0, arg1); }
  public static bool VectorXu32_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<uint>(arg0, arg1); }
  public static IntPtr VectorXu32_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<uint>(arg0, arg1); }
  public static IntPtr VectorXu32_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<uint>(arg0, arg1); }
  public static IntPtr VectorXu32_InternalMultiplies__SWIG_0(HandleRef arg0, uint arg1) { return VMultiplies<uint>(arg0, arg1); }
  public static IntPtr VectorXu32_InternalDivides__SWIG_0(HandleRef arg0, uint arg1) { return VDivides<uint>(arg0, arg1); }
  public static IntPtr VectorXu32_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<uint>(arg0, arg1); }
  public static IntPtr VectorXu32_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<uint>(arg0, arg1); }
  public static void VectorXu32_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<uint>(arg0, arg1, arg2); }
  public static void delete_VectorXu64(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXu64_CreateUniform(uint arg0, ulong arg1) { return VUniform<ulong>(arg0, arg1); }
  public static IntPtr new_VectorXu64__SWIG_0() { return New(() => new ulong[0]); }
  public static IntPtr new_VectorXu64__SWIG_1(uint arg0) { return New(() => new ulong[arg0]); }
  public static IntPtr new_VectorXu64__SWIG_2(HandleRef arg0) { return VClone<ulong>(arg0); }
  public static uint VectorXu64_Size(HandleRef arg0) { return VSize<ulong>(arg0); }
  public static ulong VectorXu64_At(HandleRef arg0, uint arg1) { return VAt<ulong>(arg0, arg1); }
  public static void VectorXu64_SetAt(HandleRef arg0, uint arg1, ulong arg2) { VSetAt<ulong>(arg0, arg1, arg2); }
  public static double VectorXu64_SquaredLength(HandleRef arg0) { return VSquaredLength<ulong>(arg0); }
  public static double VectorXu64_Length(HandleRef arg0) { return VLength<ulong>(arg0); }
  public static void VectorXu64_Normalize(HandleRef arg0) { VNormalize<ulong>(arg0); }
  public static string VectorXu64_ToString(HandleRef arg0) { return VToString<ulong>(arg0); }
  public static ulong VectorXu64_Dot(HandleRef arg0, HandleRef arg1) { return VDot<ulong>(arg0, arg1); }
  public static IntPtr VectorXu64_Cross(HandleRef arg0, HandleRef arg1) { return VCross<ulong>(arg0, arg1); }
  public static bool VectorXu64_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<ulong>(arg0, arg1); }
  public static bool VectorXu64_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<ulong>(arg0, arg1); }
  public static IntPtr VectorXu64_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<ulong>(arg0, arg1); }
  public static IntPtr VectorXu64_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<ulong>(arg0, arg1); }
  public static IntPtr VectorXu64_InternalMultiplies__SWIG_0(HandleRef arg0, ulong arg1) { return VMultiplies<ulong>(arg0, arg1); }
  public static IntPtr VectorXu64_InternalDivides__SWIG_0(HandleRef arg0, ulong arg1) { return VDivides<ulong>(arg0, arg1); }
  public static IntPtr VectorXu64_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<ulong>(arg0, arg1); }
  public static IntPtr VectorXu64_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<ulong>(arg0, arg1); }
  public static void VectorXu64_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<ulong>(arg0, arg1, arg2); }
  public static void delete_VectorXu8(HandleRef arg0) { Free(arg0); }
  public static IntPtr VectorXu8_CreateUniform(uint arg0, byte arg1) { return VUniform<byte>(arg0, arg1); }
  public static IntPtr new_VectorXu8__SWIG_0() { return New(() => new byte[0]); }
  public static IntPtr new_VectorXu8__SWIG_1(uint arg0) { return New(() => new byte[arg0]); }
  public static IntPtr new_VectorXu8__SWIG_2(HandleRef arg0) { return VClone<byte>(arg0); }
  public static uint VectorXu8_Size(HandleRef arg0) { return VSize<byte>(arg0); }
  public static byte VectorXu8_At(HandleRef arg0, uint arg1) { return VAt<byte>(arg0, arg1); }
  public static void VectorXu8_SetAt(HandleRef arg0, uint arg1, byte arg2) { VSetAt<byte>(arg0, arg1, arg2); }
  public static double VectorXu8_SquaredLength(HandleRef arg0) { return VSquaredLength<byte>(arg0); }
  public static double VectorXu8_Length(HandleRef arg0) { return VLength<byte>(arg0); }
  public static void VectorXu8_Normalize(HandleRef arg0) { VNormalize<byte>(arg0); }
  public static string VectorXu8_ToString(HandleRef arg0) { return VToString<byte>(arg0); }
  public static byte VectorXu8_Dot(HandleRef arg0, HandleRef arg1) { return VDot<byte>(arg0, arg1); }
  public static IntPtr VectorXu8_Cross(HandleRef arg0, HandleRef arg1) { return VCross<byte>(arg0, arg1); }
  public static bool VectorXu8_InternalEqual(HandleRef arg0, HandleRef arg1) { return VEqual<byte>(arg0, arg1); }
  public static bool VectorXu8_InternalNotEqual(HandleRef arg0, HandleRef arg1) { return VNotEqual<byte>(arg0, arg1); }
  public static IntPtr VectorXu8_InternalPlus(HandleRef arg0, HandleRef arg1) { return VPlus<byte>(arg0, arg1); }
  public static IntPtr VectorXu8_InternalMinus(HandleRef arg0, HandleRef arg1) { return VMinus<byte>(arg0, arg1); }
  public static IntPtr VectorXu8_InternalMultiplies__SWIG_0(HandleRef arg0, byte arg1) { return VMultiplies<byte>(arg0, arg1); }
  public static IntPtr VectorXu8_InternalDivides__SWIG_0(HandleRef arg0, byte arg1) { return VDivides<byte>(arg0, arg1); }
  public static IntPtr VectorXu8_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return VMultiplies<byte>(arg0, arg1); }
  public static IntPtr VectorXu8_InternalDivides__SWIG_1(HandleRef arg0, HandleRef arg1) { return VDivides<byte>(arg0, arg1); }
  public static void VectorXu8_InternalCopy(HandleRef arg0, IntPtr arg1, uint arg2) { VCopyFrom<byte>(arg0, arg1, arg2); }
}

}
