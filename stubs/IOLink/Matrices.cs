// Stands in for the native IOLink library, which can't be had: Matrix3/4 and the transform matrix factories, done in managed code.
using System;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;

namespace IOLink {

// A square N x N matrix (Matrix3d/3f/4d/4f).
internal class MatrixObject<T> where T : INumber<T> {
  public int N;       // row and column count
  public T[] Values;  // the N * N entries, row-major: entry (r, c) is Values[r * N + c]

  public MatrixObject(int n) {
    N = n;
    Values = new T[n * n];
  }

  public static MatrixObject<T> Identity(int n) {
    MatrixObject<T> m = new MatrixObject<T>(n);
    for (int i = 0; i < n; i++)
      m.Values[i * n + i] = T.One;
    return m;
  }

  public MatrixObject<T> Map(Func<int, T> entry) {
    MatrixObject<T> m = new MatrixObject<T>(N);
    for (int i = 0; i < Values.Length; i++)
      m.Values[i] = entry(i);
    return m;
  }

  public MatrixObject<T> Transposed() {
    return Map(i => Values[(i % N) * N + i / N]);
  }

  public MatrixObject<T> Times(MatrixObject<T> b) {
    return Map(i => {
      T sum = T.Zero;
      for (int k = 0; k < N; k++)
        sum += Values[(i / N) * N + k] * b.Values[k * N + i % N];
      return sum;
    });
  }

  // Gauss-Jordan elimination with partial pivoting, in double precision.
  public MatrixObject<T> Inverse() {
    double[,] a = new double[N, 2 * N];
    for (int r = 0; r < N; r++) {
      for (int c = 0; c < N; c++)
        a[r, c] = double.CreateTruncating(Values[r * N + c]);
      a[r, N + r] = 1;
    }
    for (int col = 0; col < N; col++) {
      int pivot = Enumerable.Range(col, N - col).OrderByDescending(r => Math.Abs(a[r, col])).First();
      if (a[pivot, col] == 0)
        throw new InvalidOperationException("The matrix is singular and has no inverse");
      for (int c = 0; c < 2 * N; c++)
        (a[col, c], a[pivot, c]) = (a[pivot, c], a[col, c]);
      double p = a[col, col];
      for (int c = 0; c < 2 * N; c++)
        a[col, c] /= p;
      for (int r = 0; r < N; r++) {
        double f = a[r, col];
        if (r != col && f != 0)
          for (int c = 0; c < 2 * N; c++)
            a[r, c] -= f * a[col, c];
      }
    }
    return Map(i => T.CreateTruncating(a[i / N, N + i % N]));
  }

  public override string ToString() {
    return "[" + string.Join(", ", Enumerable.Range(0, N).Select(r => VectorTextOf(Values.Skip(r * N).Take(N).ToArray()))) + "]";
  }

  static string VectorTextOf(T[] row) { return IOLinkPINVOKE.VectorText(row); }
}

partial class IOLinkPINVOKE {
  // Matrices of every size and element type are MatrixObject<T>; each entry forwards to one of these.
  static MatrixObject<T> Mat<T>(HandleRef h) where T : INumber<T> { return Get<MatrixObject<T>>(h); }

  static void CheckCell(int n, uint row, uint column) {
    if (row >= n || column >= n)
      throw new IndexOutOfRangeException("Entry (" + row + ", " + column + ") is out of range for a " + n + "x" + n + " matrix");
  }

  static IntPtr MIdentity<T>(int n) where T : INumber<T> { return New(() => MatrixObject<T>.Identity(n)); }
  static IntPtr MUniform<T>(int n, T value) where T : INumber<T> { return New(() => new MatrixObject<T>(n).Map(i => value)); }
  static IntPtr MNew<T>(int n) where T : INumber<T> { return New(() => new MatrixObject<T>(n)); }

  static T MAt<T>(HandleRef h, uint row, uint column) where T : INumber<T> {
    return Call(() => { MatrixObject<T> m = Mat<T>(h); CheckCell(m.N, row, column); return m.Values[row * m.N + column]; });
  }

  static void MSetAt<T>(HandleRef h, uint row, uint column, T value) where T : INumber<T> {
    Call(() => { MatrixObject<T> m = Mat<T>(h); CheckCell(m.N, row, column); m.Values[row * m.N + column] = value; });
  }

  static void MTransposeInPlace<T>(HandleRef h) where T : INumber<T> {
    Call(() => { MatrixObject<T> m = Mat<T>(h); m.Values = m.Transposed().Values; });
  }

  static IntPtr MTranspose<T>(HandleRef h) where T : INumber<T> { return New(() => Mat<T>(h).Transposed()); }
  static IntPtr MInverse<T>(HandleRef h) where T : INumber<T> { return New(() => Mat<T>(h).Inverse()); }
  static string MToString<T>(HandleRef h) where T : INumber<T> { return Call(() => Mat<T>(h).ToString()); }
  static bool MEqual<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return Call(() => Mat<T>(h1).Values.SequenceEqual(Mat<T>(h2).Values)); }

  static IntPtr MPlus<T>(HandleRef h1, HandleRef h2) where T : INumber<T> {
    return New(() => { MatrixObject<T> a = Mat<T>(h1), b = Mat<T>(h2); return a.Map(i => a.Values[i] + b.Values[i]); });
  }

  static IntPtr MMinus<T>(HandleRef h1, HandleRef h2) where T : INumber<T> {
    return New(() => { MatrixObject<T> a = Mat<T>(h1), b = Mat<T>(h2); return a.Map(i => a.Values[i] - b.Values[i]); });
  }

  static IntPtr MMultiplies<T>(HandleRef h, T value) where T : INumber<T> {
    return New(() => { MatrixObject<T> a = Mat<T>(h); return a.Map(i => a.Values[i] * value); });
  }

  static IntPtr MDivides<T>(HandleRef h, T value) where T : INumber<T> {
    return New(() => { MatrixObject<T> a = Mat<T>(h); return a.Map(i => a.Values[i] / value); });
  }

  static IntPtr MMultipliesMatrix<T>(HandleRef h1, HandleRef h2) where T : INumber<T> { return New(() => Mat<T>(h1).Times(Mat<T>(h2))); }

  // Matrix times column vector: a new vector of N elements.
  static IntPtr MMultipliesVector<T>(HandleRef h, HandleRef v) where T : INumber<T> {
    return New(() => {
      MatrixObject<T> m = Mat<T>(h);
      T[] x = Get<T[]>(v);
      return Enumerable.Range(0, m.N).Select(r => Enumerable.Range(0, m.N).Aggregate(T.Zero, (s, c) => s + m.Values[r * m.N + c] * x[c])).ToArray();
    });
  }

  // Row-major entries read at the address; all N * N of them are needed.
  static unsafe void MInit<T>(HandleRef h, IntPtr values, uint count) where T : unmanaged, INumber<T> {
    Call(() => {
      MatrixObject<T> m = Mat<T>(h);
      if (count != m.Values.Length)
        throw new ArgumentException("A " + m.N + "x" + m.N + " matrix needs " + m.Values.Length + " values, not " + count);
      new ReadOnlySpan<T>((void*)values, (int)count).CopyTo(m.Values);
    });
  }

  // Homogeneous transforms of dimension d (matrix size d + 1); angles are in radians.
  static MatrixObject<double> Translation(double[] t) {
    int n = t.Length + 1;
    MatrixObject<double> m = MatrixObject<double>.Identity(n);
    for (int i = 0; i < t.Length; i++)
      m.Values[i * n + n - 1] = t[i];
    return m;
  }

  static MatrixObject<double> Scaling(double[] s) {
    int n = s.Length + 1;
    MatrixObject<double> m = MatrixObject<double>.Identity(n);
    for (int i = 0; i < s.Length; i++)
      m.Values[i * n + i] = s[i];
    return m;
  }

  // Rotation about a 3D axis (Rodrigues' formula), as a 4x4 matrix.
  static MatrixObject<double> RotationOnAxis(double angle, double[] axis) {
    double length = Math.Sqrt(axis.Sum(a => a * a));
    if (length == 0)
      throw new ArgumentException("The rotation axis must not be a zero vector");
    double x = axis[0] / length, y = axis[1] / length, z = axis[2] / length;
    double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
    MatrixObject<double> m = MatrixObject<double>.Identity(4);
    double[] r = { t * x * x + c, t * x * y - s * z, t * x * z + s * y,
                   t * x * y + s * z, t * y * y + c, t * y * z - s * x,
                   t * x * z - s * y, t * y * z + s * x, t * z * z + c };
    for (int i = 0; i < 9; i++)
      m.Values[(i / 3) * 4 + i % 3] = r[i];
    return m;
  }

  // convention names the axis of each angle, e.g. "xyz" (either case); the rotations apply in that
  // order about the fixed axes, so the result is R(third) * R(second) * R(first).
  static MatrixObject<double> RotationEuler(double[] angles, string convention) {
    if (convention == null || convention.Length != 3 || convention.ToLowerInvariant().Any(a => a < 'x' || a > 'z'))
      throw new ArgumentException("Euler convention must be three axis letters among x, y and z, not '" + convention + "'");
    MatrixObject<double> m = MatrixObject<double>.Identity(4);
    for (int i = 0; i < 3; i++) {
      double[] axis = new double[3];
      axis[char.ToLowerInvariant(convention[i]) - 'x'] = 1;
      m = RotationOnAxis(angles[i], axis).Times(m);
    }
    return m;
  }

  static MatrixObject<double> Rotation2D(double angle) {
    MatrixObject<double> m = MatrixObject<double>.Identity(3);
    double c = Math.Cos(angle), s = Math.Sin(angle);
    m.Values[0] = c; m.Values[1] = -s;
    m.Values[3] = s; m.Values[4] = c;
    return m;
  }

  public static void delete_Matrix3d(HandleRef arg0) { Free(arg0); }
  public static IntPtr Matrix3d_Identity() { return MIdentity<double>(3); }
  public static IntPtr Matrix3d_Uniform(double arg0) { return MUniform<double>(3, arg0); }
  public static IntPtr new_Matrix3d() { return MNew<double>(3); }
  public static double Matrix3d_At(HandleRef arg0, uint arg1, uint arg2) { return MAt<double>(arg0, arg1, arg2); }
  public static void Matrix3d_SetAt(HandleRef arg0, uint arg1, uint arg2, double arg3) { MSetAt<double>(arg0, arg1, arg2, arg3); }
  public static void Matrix3d_TransposeInPlace(HandleRef arg0) { MTransposeInPlace<double>(arg0); }
  public static IntPtr Matrix3d_Transpose(HandleRef arg0) { return MTranspose<double>(arg0); }
  public static IntPtr Matrix3d_Inverse(HandleRef arg0) { return MInverse<double>(arg0); }
  public static string Matrix3d_ToString(HandleRef arg0) { return MToString<double>(arg0); }
  public static bool Matrix3d_InternalEqual(HandleRef arg0, HandleRef arg1) { return MEqual<double>(arg0, arg1); }
  public static IntPtr Matrix3d_InternalPlus(HandleRef arg0, HandleRef arg1) { return MPlus<double>(arg0, arg1); }
  public static IntPtr Matrix3d_InternalMinus(HandleRef arg0, HandleRef arg1) { return MMinus<double>(arg0, arg1); }
  public static IntPtr Matrix3d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { return MMultiplies<double>(arg0, arg1); }
  public static IntPtr Matrix3d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return MMultipliesMatrix<double>(arg0, arg1); }
  public static IntPtr Matrix3d_InternalMultiplies__SWIG_2(HandleRef arg0, HandleRef arg1) { return MMultipliesVector<double>(arg0, arg1); }
  public static IntPtr Matrix3d_InternalDivides(HandleRef arg0, double arg1) { return MDivides<double>(arg0, arg1); }
  public static void Matrix3d_InternalInit(HandleRef arg0, IntPtr arg1, uint arg2) { MInit<double>(arg0, arg1, arg2); }
  public static void delete_Matrix3f(HandleRef arg0) { Free(arg0); }
  public static IntPtr Matrix3f_Identity() { return MIdentity<float>(3); }
  public static IntPtr Matrix3f_Uniform(float arg0) { return MUniform<float>(3, arg0); }
  public static IntPtr new_Matrix3f() { return MNew<float>(3); }
  public static float Matrix3f_At(HandleRef arg0, uint arg1, uint arg2) { return MAt<float>(arg0, arg1, arg2); }
  public static void Matrix3f_SetAt(HandleRef arg0, uint arg1, uint arg2, float arg3) { MSetAt<float>(arg0, arg1, arg2, arg3); }
  public static void Matrix3f_TransposeInPlace(HandleRef arg0) { MTransposeInPlace<float>(arg0); }
  public static IntPtr Matrix3f_Transpose(HandleRef arg0) { return MTranspose<float>(arg0); }
  public static IntPtr Matrix3f_Inverse(HandleRef arg0) { return MInverse<float>(arg0); }
  public static string Matrix3f_ToString(HandleRef arg0) { return MToString<float>(arg0); }
  public static bool Matrix3f_InternalEqual(HandleRef arg0, HandleRef arg1) { return MEqual<float>(arg0, arg1); }
  public static IntPtr Matrix3f_InternalPlus(HandleRef arg0, HandleRef arg1) { return MPlus<float>(arg0, arg1); }
  public static IntPtr Matrix3f_InternalMinus(HandleRef arg0, HandleRef arg1) { return MMinus<float>(arg0, arg1); }
  public static IntPtr Matrix3f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { return MMultiplies<float>(arg0, arg1); }
  public static IntPtr Matrix3f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return MMultipliesMatrix<float>(arg0, arg1); }
  public static IntPtr Matrix3f_InternalMultiplies__SWIG_2(HandleRef arg0, HandleRef arg1) { return MMultipliesVector<float>(arg0, arg1); }
  public static IntPtr Matrix3f_InternalDivides(HandleRef arg0, float arg1) { return MDivides<float>(arg0, arg1); }
  public static void Matrix3f_InternalInit(HandleRef arg0, IntPtr arg1, uint arg2) { MInit<float>(arg0, arg1, arg2); }
  public static void delete_Matrix4d(HandleRef arg0) { Free(arg0); }
  public static IntPtr Matrix4d_Identity() { return MIdentity<double>(4); }
  public static IntPtr Matrix4d_Uniform(double arg0) { return MUniform<double>(4, arg0); }
  public static IntPtr new_Matrix4d() { return MNew<double>(4); }
  public static double Matrix4d_At(HandleRef arg0, uint arg1, uint arg2) { return MAt<double>(arg0, arg1, arg2); }
  public static void Matrix4d_SetAt(HandleRef arg0, uint arg1, uint arg2, double arg3) { MSetAt<double>(arg0, arg1, arg2, arg3); }
  public static void Matrix4d_TransposeInPlace(HandleRef arg0) { MTransposeInPlace<double>(arg0); }
  public static IntPtr Matrix4d_Transpose(HandleRef arg0) { return MTranspose<double>(arg0); }
  public static IntPtr Matrix4d_Inverse(HandleRef arg0) { return MInverse<double>(arg0); }
  public static string Matrix4d_ToString(HandleRef arg0) { return MToString<double>(arg0); }
  public static bool Matrix4d_InternalEqual(HandleRef arg0, HandleRef arg1) { return MEqual<double>(arg0, arg1); }
  public static IntPtr Matrix4d_InternalPlus(HandleRef arg0, HandleRef arg1) { return MPlus<double>(arg0, arg1); }
  public static IntPtr Matrix4d_InternalMinus(HandleRef arg0, HandleRef arg1) { return MMinus<double>(arg0, arg1); }
  public static IntPtr Matrix4d_InternalMultiplies__SWIG_0(HandleRef arg0, double arg1) { return MMultiplies<double>(arg0, arg1); }
  public static IntPtr Matrix4d_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return MMultipliesMatrix<double>(arg0, arg1); }
  public static IntPtr Matrix4d_InternalMultiplies__SWIG_2(HandleRef arg0, HandleRef arg1) { return MMultipliesVector<double>(arg0, arg1); }
  public static IntPtr Matrix4d_InternalDivides(HandleRef arg0, double arg1) { return MDivides<double>(arg0, arg1); }
  public static void Matrix4d_InternalInit(HandleRef arg0, IntPtr arg1, uint arg2) { MInit<double>(arg0, arg1, arg2); }
  public static void delete_Matrix4f(HandleRef arg0) { Free(arg0); }
  public static IntPtr Matrix4f_Identity() { return MIdentity<float>(4); }
  public static IntPtr Matrix4f_Uniform(float arg0) { return MUniform<float>(4, arg0); }
  public static IntPtr new_Matrix4f() { return MNew<float>(4); }
  public static float Matrix4f_At(HandleRef arg0, uint arg1, uint arg2) { return MAt<float>(arg0, arg1, arg2); }
  public static void Matrix4f_SetAt(HandleRef arg0, uint arg1, uint arg2, float arg3) { MSetAt<float>(arg0, arg1, arg2, arg3); }
  public static void Matrix4f_TransposeInPlace(HandleRef arg0) { MTransposeInPlace<float>(arg0); }
  public static IntPtr Matrix4f_Transpose(HandleRef arg0) { return MTranspose<float>(arg0); }
  public static IntPtr Matrix4f_Inverse(HandleRef arg0) { return MInverse<float>(arg0); }
  public static string Matrix4f_ToString(HandleRef arg0) { return MToString<float>(arg0); }
  public static bool Matrix4f_InternalEqual(HandleRef arg0, HandleRef arg1) { return MEqual<float>(arg0, arg1); }
  public static IntPtr Matrix4f_InternalPlus(HandleRef arg0, HandleRef arg1) { return MPlus<float>(arg0, arg1); }
  public static IntPtr Matrix4f_InternalMinus(HandleRef arg0, HandleRef arg1) { return MMinus<float>(arg0, arg1); }
  public static IntPtr Matrix4f_InternalMultiplies__SWIG_0(HandleRef arg0, float arg1) { return MMultiplies<float>(arg0, arg1); }
  public static IntPtr Matrix4f_InternalMultiplies__SWIG_1(HandleRef arg0, HandleRef arg1) { return MMultipliesMatrix<float>(arg0, arg1); }
  public static IntPtr Matrix4f_InternalMultiplies__SWIG_2(HandleRef arg0, HandleRef arg1) { return MMultipliesVector<float>(arg0, arg1); }
  public static IntPtr Matrix4f_InternalDivides(HandleRef arg0, float arg1) { return MDivides<float>(arg0, arg1); }
  public static void Matrix4f_InternalInit(HandleRef arg0, IntPtr arg1, uint arg2) { MInit<float>(arg0, arg1, arg2); }
  public static void delete_TransformMatrix3Factory(HandleRef arg0) { Free(arg0); }
  public static IntPtr TransformMatrix3Factory_Translation(HandleRef arg0) { return New(() => Translation(Get<double[]>(arg0))); }
  public static IntPtr TransformMatrix3Factory_Rotation(double arg0) { return New(() => Rotation2D(arg0)); }
  public static IntPtr TransformMatrix3Factory_Scaling(HandleRef arg0) { return New(() => Scaling(Get<double[]>(arg0))); }
  public static IntPtr new_TransformMatrix3Factory() { return New(() => new object()); }
  public static void delete_TransformMatrix4Factory(HandleRef arg0) { Free(arg0); }
  public static IntPtr TransformMatrix4Factory_Translation(HandleRef arg0) { return New(() => Translation(Get<double[]>(arg0))); }
  public static IntPtr TransformMatrix4Factory_RotationEuler(HandleRef arg0, string arg1) { return New(() => RotationEuler(Get<double[]>(arg0), arg1)); }
  public static IntPtr TransformMatrix4Factory_RotationOnAxis(double arg0, HandleRef arg1) { return New(() => RotationOnAxis(arg0, Get<double[]>(arg1))); }
  public static IntPtr TransformMatrix4Factory_Scaling(HandleRef arg0) { return New(() => Scaling(Get<double[]>(arg0))); }
  public static IntPtr new_TransformMatrix4Factory() { return New(() => new object()); }
}

}
