using System;
using IOLink;
using Xunit;

public class ImageTests {
  static VectorXu64 I(params ulong[] v) { return new VectorXu64(v); }
  static RegionXu64 R(ulong[] origin, ulong[] size) { return new RegionXu64(new VectorXu64(origin), new VectorXu64(size)); }

  [Fact]
  public void ElementsAndRegionsRoundTrip() {
    // 2D, 8-bit: one element, then a region laid out first axis fastest.
    ImageView img = ImageViewFactory.Allocate(I(4, 3), (DataType)DataTypeId.UINT8);
    Assert.Equal(DataTypeId.UINT8, (DataTypeId)img.Type.Id);
    img.Write(I(3, 2), (byte)200);
    Assert.Equal(new byte[] { 200 }, img.Read(I(3, 2)));
    img.WriteRegion(R(new ulong[] { 1, 0 }, new ulong[] { 2, 2 }), new byte[] { 1, 2, 3, 4 });
    Assert.Equal(new byte[] { 3 }, img.Read(I(1, 1)));
    Assert.Equal(new byte[] { 0, 1, 2, 0, 0, 3, 4, 0 }, img.ReadRegion(R(new ulong[] { 0, 0 }, new ulong[] { 4, 2 })));

    // 3D, float: typed access.
    ImageView vol = ImageViewFactory.Allocate(I(2, 2, 2), (DataType)DataTypeId.FLOAT);
    vol.Write(I(1, 0, 1), 2.5f);
    Assert.Equal(new[] { 2.5f }, vol.Read<float>(I(1, 0, 1)));
    vol.WriteRegion(R(new ulong[] { 0, 1, 0 }, new ulong[] { 2, 1, 2 }), new[] { 1f, 2f, 3f, 4f });
    Assert.Equal(new[] { 0f, 2.5f, 3f, 4f }, vol.ReadRegion<float>(R(new ulong[] { 0, 0, 1 }, new ulong[] { 2, 2, 1 })));
  }

  [Fact]
  public void BufferUniformAndCopy() {
    ImageView img = ImageViewFactory.FromBuffer(I(2, 2), (DataType)DataTypeId.UINT16, new byte[] { 1, 0, 2, 0, 3, 0, 4, 1 }, 8);
    Assert.Equal(new ushort[] { 260 }, img.Read<ushort>(I(1, 1)));
    ImageView copy = img.CopyInMemory();
    img.Write(I(0, 0), (ushort)9);
    Assert.Equal(new ushort[] { 1 }, copy.Read<ushort>(I(0, 0)));
    Assert.Throws<ArgumentException>(() => ImageViewFactory.FromBuffer(I(2, 2), (DataType)DataTypeId.UINT16, new byte[4], 4));

    ImageView uniform = ImageViewFactory.Uniform(I(3, 3), (DataType)DataTypeId.INT32, -7);
    Assert.Equal(new[] { -7 }, uniform.Read<int>(I(2, 1)));
  }

  [Fact]
  public void CalibrationAndImageInfo() {
    ImageView img = ImageViewFactory.Allocate(I(4, 3, 2), (DataType)DataTypeId.UINT16);
    Assert.Equal(new ImageType(ImageDimension.COLUMNS, ImageDimension.ROWS, ImageDimension.SLICES), img.Properties.ImageInfo.AxesInterpretation);
    Assert.Equal(ImageInterpretation.GRAYSCALE, img.Properties.ImageInfo.Interpretation);
    Assert.Equal(new Vector2d(0, 65535), img.Properties.ImageInfo.ValueRange);

    ImageProperties p = img.Properties.Clone();
    p.Calibration.Spacing = new Vector3d(0.5, 0.5, 2);
    p.Calibration.Unit = "mm";
    p.ImageInfo.Interpretation = ImageInterpretation.LABEL;
    p.ImageInfo.BitDepth = 12;
    img.Properties = p;
    Assert.Equal(new Vector3d(0.5, 0.5, 2), img.Properties.Calibration.Spacing);
    Assert.Equal("mm", img.Properties.Calibration.Unit);
    Assert.Equal(12u, img.Properties.ImageInfo.BitDepth);
    Assert.Equal(ImageInterpretation.LABEL, img.Properties.ImageInfo.Interpretation);
    Assert.Equal(new Vector3d(0, 0, 1), new SpatialDirections(new Vector3d(1, 0, 0), new Vector3d(0, 1, 0)).SliceDirection);

    // Properties must fit the image: RGB needs 3 channels, and one axis per dimension.
    p.ImageInfo.Interpretation = ImageInterpretation.RGB;
    Assert.Throws<ArgumentException>(() => img.Properties = p);
    Assert.False(ImageProperties.FromDataType((DataType)DataTypeId.UINT8).IsCompatibleWith(I(4, 3, 2), (DataType)DataTypeId.UINT8));
    Assert.Equal(3u, ImageInfoProperty.ChannelCount(ImageInterpretation.RGB));
  }

  [Fact]
  public void ImageTypeAxes() {
    var t = new ImageType(ImageDimension.CHANNELS, ImageDimension.COLUMNS);
    Assert.Equal(1u, t.IndexDimension(ImageDimension.COLUMNS));
    Assert.Equal(t, new ImageType(t.Value()));
    t.Remove(ImageDimension.CHANNELS);
    Assert.Equal(ImageDimension.COLUMNS, t.Dimension(0));
    Assert.False(t.Has(ImageDimension.CHANNELS));
  }

  [Fact]
  public void AccessRightsAndBounds() {
    ImageView img = ImageViewFactory.Allocate(I(2, 2), (DataType)DataTypeId.UINT8);
    Assert.True(ImageViewProvider.IsImage(img));
    ImageView ro = ImageViewProvider.ToReadOnly(img), wo = ImageViewProvider.ToWriteOnly(img);
    wo.Write(I(1, 1), (byte)5);
    Assert.Equal(new byte[] { 5 }, ro.Read(I(1, 1)));
    Assert.Contains("not writable", Assert.Throws<InvalidOperationException>(() => ro.Write(I(0, 0), (byte)1)).Message);
    Assert.Contains("not readable", Assert.Throws<InvalidOperationException>(() => wo.Read(I(0, 0))).Message);

    var e = Assert.Throws<IndexOutOfRangeException>(() => img.Write(I(2, 0), (byte)1));
    Assert.Equal("IOLink stand-in: index [2, 0] is outside the image of shape [2, 2]", e.Message);
    Assert.Throws<IndexOutOfRangeException>(() => img.Read(I(0, 0, 0)));
  }
}
