/*
 * xUnit facts that check IOLink's core value types: fixed and dynamic vectors, regions, arrays
 * with their indexers, matrices with transform factories, and capability sets. Each fact builds
 * small values and asserts exact results, including which exception a bad index, a size mismatch
 * or an impossible operation must raise. No fact shares state with another.
 */
using System;
using IOLink;
using Xunit;

public class CoreTests {
  [Fact]
  public void VectorArithmeticAndComparison() {
    var a = new Vector3d(1, 2, 3);
    var b = new Vector3d(4, 5, 6);
    Assert.Equal(new Vector3d(5, 7, 9), a + b);
    // The product is elementwise: 1*4, 2*5 and 3*6 give [4, 10, 18].
    Assert.Equal(new Vector3d(4, 10, 18), a * b);
    Assert.Equal(new Vector3d(2, 4, 6), 2 * a);
    Assert.Equal(32.0, a.Dot(b));
    Assert.Equal(new Vector3d(-3, 6, -3), a.Cross(b));
    Assert.True(a < b && b >= a && !(a > b));
    // Ordering is lexicographic, so the first component decides here even though 9 > 0.
    Assert.True(new Vector2i32(1, 9) < new Vector2i32(2, 0));
    Assert.Equal("[1, 2, 3]", a.ToString());
    Assert.Equal("[1, 2, 3]", $"{a}");

    var v = new Vector2f(3, 4);
    Assert.Equal(5.0, v.Length());
    v.Normalize();
    // Dividing [3, 4] by its length 5 gives [0.6, 0.8].
    Assert.Equal(new Vector2f(0.6f, 0.8f), v);

    // Integer results stay in the element type and wrap.
    Assert.Equal((byte)0, new Vector2u8(16, 16).Dot(new Vector2u8(16, 16)));
    // The trailing scalar is appended after the two components of the dynamic vector.
    Assert.Equal(new Vector3u64(2, 3, 7), new Vector3u64(new VectorXu64(2, 3), 7));
    Assert.Equal(new VectorXu64(7, 7, 7), VectorXu64.CreateUniform(3, 7));
  }

  [Fact]
  public void VectorErrors() {
    var v = new VectorXu64(1, 2);
    Assert.Throws<IndexOutOfRangeException>(() => v[2]);
    Assert.Throws<IndexOutOfRangeException>(() => new Vector2d()[5] = 1);
    Assert.Throws<ArgumentException>(() => v + new VectorXu64(1, 2, 3));
    // Cross is only defined for three components, so 2-vectors throw.
    Assert.Throws<InvalidOperationException>(() => new Vector2d(1, 0).Cross(new Vector2d(0, 1)));
  }

  [Fact]
  public void Regions() {
    var r = new Region2u64(new Vector2u64(2, 3), new Vector2u64(4, 5));
    // Origin [2, 3] with size [4, 5] holds 4*5 = 20 elements, and Max is inclusive: origin + size
    // - 1 = [5, 7].
    Assert.Equal(20u, r.ElementCount);
    Assert.Equal(new Vector2u64(5, 7), r.Max);
    Assert.True(r.Contains(new Vector2u64(5, 7)));
    Assert.False(r.Contains(new Vector2u64(6, 7)));
    Assert.True(r.Contains(new Region2u64(new Vector2u64(3, 3), new Vector2u64(3, 5))));

    var other = new Region2u64(new Vector2u64(4, 0), new Vector2u64(10, 4));
    Assert.True(r.Intersect(other));
    // The x ranges 2..5 and 4..13 overlap in 4..5, size 2. The y ranges 3..7 and 0..3 share only
    // 3, size 1.
    Assert.Equal(new Region2u64(new Vector2u64(4, 3), new Vector2u64(2, 1)), r.Intersection(other));
    var apart = new Region2u64(new Vector2u64(6, 0), new Vector2u64(1, 1));
    // The region starts at x = 6, one past Max x = 5, so nothing overlaps.
    Assert.False(r.Intersect(apart));
    Assert.True(r.Intersection(apart).IsEmpty);

    // The slice keeps axis 0 and pins axis 1 to origin 4 with size 1. Position 8 lies outside
    // 3..7.
    Assert.Equal(new Region2u64(new Vector2u64(2, 4), new Vector2u64(4, 1)), r.ExtractSliceFromAxis(1, 4));
    Assert.Throws<ArgumentOutOfRangeException>(() => r.ExtractSliceFromAxis(1, 8));

    var full = RegionXu64.CreateFullRegion(new VectorXu64(4, 5));
    Assert.Equal("{origin: [0, 0], size: [4, 5]}", full.ToString());
    Assert.Equal(new Region2u64(new Vector2u64(0, 0), new Vector2u64(4, 5)), new Region2u64(full));
    Assert.Throws<ArgumentException>(() => new Region3u64(full));
    Assert.Equal(new VectorXu64(1, 1, 1), RegionXu64.FromIndex(new VectorXu64(3, 4, 5)).Size);
  }

  [Fact]
  public void ArraysAndIndexers() {
    var a = new ArrayXi32(new VectorXu64(3, 2));
    a[2, 1] = 7;
    a[0, 1] = 4;
    // The first index varies fastest: a[2, 1] is printed third in the second group.
    Assert.Equal("[[0, 0, 0], [4, 0, 7]]", a.ToString());
    var copy = new ArrayXi32(a);
    Assert.True(copy == a);
    // Reshape keeps the flat order. [2, 1] in 3x2 is at 2 + 1*3 = 5, and [1, 2] in 2x3 is at 1 +
    // 2*2 = 5.
    a.Reshape(new VectorXu64(2, 3));
    Assert.Equal(7, a[1, 2]);
    // The copy keeps the old 3x2 shape, so it no longer equals a.
    Assert.False(copy == a);
    Assert.Throws<ArgumentException>(() => a.Reshape(new VectorXu64(4)));
    Assert.Throws<IndexOutOfRangeException>(() => a[2, 0]);
    Assert.Equal(new VectorXu64(4, 5), new ArrayXd(new Indexer(new VectorXu64(4, 5))).Shape());

    var f = new Indexer(new VectorXu64(4, 5, 6), new DataType(DataTypeId.UINT16));
    // The first axis is fastest, with strides 1, 4 and 4*5 = 20. The offset of [3, 1, 2] is 3 + 4
    // + 40 = 47 elements. The byte count is 120 elements * 2 bytes = 240.
    Assert.Equal(new VectorXu64(1, 4, 20), f.Stride());
    Assert.Equal(new VectorXu64(2, 1, 0), f.Layout());
    Assert.Equal(47u, f.Offset(new VectorXu64(3, 1, 2)));
    Assert.Equal(240u, f.ByteCount());
    var c = new Indexer(new VectorXu64(4, 5, 6), MemoryLayout.C);
    // C layout makes the last axis fastest, with strides 5*6 = 30, 6 and 1.
    Assert.Equal(new VectorXu64(30, 6, 1), c.Stride());
    Assert.True(c.IsContinuous());
    var strided = new Indexer(new VectorXu64(4, 5), new DataType(DataTypeId.UINT8), new VectorXu64(1, 8));
    Assert.False(strided.IsContinuous());
    // Strides [1, 8] leave gaps after each row of 4, and the last byte sits at 3 + 4*8 = 35, so
    // the span is 36 bytes.
    Assert.Equal(36u, strided.ByteCount());
  }

  [Fact]
  public void MatricesAndTransforms() {
    var m = new Matrix3d(2, 0, 1, 0, 1, 0, 0, 0, 1);
    Assert.Equal(1.0, m.At(0, 2));
    // Row 0 gives 2*2 + 0*2 + 1*1 = 5.
    Assert.Equal(new Vector3d(5, 2, 1), m * new Vector3d(2, 2, 1));
    Assert.Equal(Matrix3d.Identity(), m * m.Inverse());
    Assert.Equal(new Matrix3d(2, 0, 0, 0, 1, 0, 1, 0, 1), m.Transpose());
    Assert.Equal("[[2, 0, 1], [0, 1, 0], [0, 0, 1]]", m.ToString());
    // An all-ones matrix is singular, and three values cannot fill a 4x4 matrix.
    Assert.Throws<InvalidOperationException>(() => Matrix4f.Uniform(1).Inverse());
    Assert.Throws<ArgumentException>(() => new Matrix4d(1, 2, 3));
    Assert.Throws<IndexOutOfRangeException>(() => m.At(3, 0));

    var t = TransformMatrix3Factory.Translation(new Vector2d(3, 4)) * TransformMatrix3Factory.Scaling(new Vector2d(2, 2));
    // Scaling applies first and translation second: [1, 1] becomes [2, 2], then [5, 6].
    Assert.Equal(new Vector3d(5, 6, 1), t * new Vector3d(1, 1, 1));
    var r = TransformMatrix4Factory.RotationOnAxis(Math.PI / 2, new Vector3d(0, 0, 2)) * new Vector4d(1, 0, 0, 1);
    Assert.Equal(new Vector4d(0, 1, 0, 1), Round(r));
    // x by 90 degrees then z by 90 degrees: y goes to z, then stays.
    var e = TransformMatrix4Factory.RotationEuler(new Vector3d(Math.PI / 2, 0, Math.PI / 2), "xyz") * new Vector4d(0, 1, 0, 1);
    Assert.Equal(new Vector4d(0, 0, 1, 1), Round(e));
    Assert.Throws<ArgumentException>(() => TransformMatrix4Factory.RotationEuler(new Vector3d(0, 0, 0), "xwz"));
  }

  /// <summary>
  /// Rounds each component to 9 places so small trigonometric residues compare equal to exact
  /// values.
  /// </summary>
  static Vector4d Round(Vector4d v) {
    return new Vector4d(Math.Round(v[0], 9), Math.Round(v[1], 9), Math.Round(v[2], 9), Math.Round(v[3], 9));
  }

  [Fact]
  public void CapabilitySets() {
    var caps = new ImageCapabilitySet(ImageCapability.READ);
    caps.Add(ImageCapability.WRITE);
    Assert.True(caps.Has(ImageCapability.READ | ImageCapability.WRITE));
    // Has needs every bit of the mask, and RESHAPE is absent.
    Assert.False(caps.Has(ImageCapability.READ | ImageCapability.RESHAPE));
    caps.Remove(ImageCapability.READ);
    Assert.Equal((ulong)ImageCapability.WRITE, caps.Value());
  }
}
