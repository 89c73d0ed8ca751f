using System;
using IOLink;
using Xunit;

public class ImageTests {
  /// <summary>
  /// Wraps the given components in an index vector, so I(3, 2) addresses first-axis index 3 and
  /// second-axis index 2.
  /// </summary>
  static VectorXu64 I(params ulong[] v) { return new VectorXu64(v); }
  /// <summary>
  /// Builds a region from an origin and a per-axis size; R({1, 0}, {2, 2}) covers indices 1..2 on
  /// the first axis and 0..1 on the second.
  /// </summary>
  static RegionXu64 R(ulong[] origin, ulong[] size) { return new RegionXu64(new VectorXu64(origin), new VectorXu64(size)); }

  [Fact]
  public void ElementsAndRegionsRoundTrip() {
    // 2D, 8-bit: one element, then a region laid out first axis fastest.
    ImageView img = ImageViewFactory.Allocate(I(4, 3), (DataType)DataTypeId.UINT8);
    Assert.Equal(DataTypeId.UINT8, (DataTypeId)img.Type.Id);
    // (3, 2) is the last element of the 4x3 image and lies outside the 4x2 block read at the end,
    // so the 200 does not show up there.
    img.Write(I(3, 2), (byte)200);
    Assert.Equal(new byte[] { 200 }, img.Read(I(3, 2)));
    // The four bytes fill the 2x2 region first axis fastest: (1,0)=1, (2,0)=2, (1,1)=3, (2,1)=4.
    img.WriteRegion(R(new ulong[] { 1, 0 }, new ulong[] { 2, 2 }), new byte[] { 1, 2, 3, 4 });
    Assert.Equal(new byte[] { 3 }, img.Read(I(1, 1)));
    // The 4x2 block from the origin reads row 0 as 0, 1, 2, 0 and row 1 as 0, 3, 4, 0; elements
    // never written read as zero.
    Assert.Equal(new byte[] { 0, 1, 2, 0, 0, 3, 4, 0 }, img.ReadRegion(R(new ulong[] { 0, 0 }, new ulong[] { 4, 2 })));

    // 3D, float: typed access.
    ImageView vol = ImageViewFactory.Allocate(I(2, 2, 2), (DataType)DataTypeId.FLOAT);
    vol.Write(I(1, 0, 1), 2.5f);
    Assert.Equal(new[] { 2.5f }, vol.Read<float>(I(1, 0, 1)));
    // Origin (0,1,0) with size (2,1,2) receives 1, 2, 3, 4 at (0,1,0), (1,1,0), (0,1,1), (1,1,1).
    vol.WriteRegion(R(new ulong[] { 0, 1, 0 }, new ulong[] { 2, 1, 2 }), new[] { 1f, 2f, 3f, 4f });
    // The z=1 slice then reads (0,0,1)=0, (1,0,1)=2.5 from the single write, and (0,1,1)=3,
    // (1,1,1)=4 from the region write.
    Assert.Equal(new[] { 0f, 2.5f, 3f, 4f }, vol.ReadRegion<float>(R(new ulong[] { 0, 0, 1 }, new ulong[] { 2, 2, 1 })));
  }

  [Fact]
  public void BufferUniformAndCopy() {
    // Eight bytes back four 16-bit elements, each pair read low byte first, so element (1,1), the
    // fourth pair 4, 1, is 4 + 1*256 = 260.
    ImageView img = ImageViewFactory.FromBuffer(I(2, 2), (DataType)DataTypeId.UINT16, new byte[] { 1, 0, 2, 0, 3, 0, 4, 1 }, 8);
    Assert.Equal(new ushort[] { 260 }, img.Read<ushort>(I(1, 1)));
    // The copy has its own data, so writing 9 into the source afterwards leaves the copy's (0,0)
    // at 1.
    ImageView copy = img.CopyInMemory();
    img.Write(I(0, 0), (ushort)9);
    Assert.Equal(new ushort[] { 1 }, copy.Read<ushort>(I(0, 0)));
    // Four bytes cannot hold four 16-bit elements, so building the view is refused up front.
    Assert.Throws<ArgumentException>(() => ImageViewFactory.FromBuffer(I(2, 2), (DataType)DataTypeId.UINT16, new byte[4], 4));

    // Every element holds the given value, so any index, here (2, 1), reads -7.
    ImageView uniform = ImageViewFactory.Uniform(I(3, 3), (DataType)DataTypeId.INT32, -7);
    Assert.Equal(new[] { -7 }, uniform.Read<int>(I(2, 1)));
  }

  [Fact]
  public void PropertiesAndMetadata() {
    ImageView img = ImageViewFactory.Allocate(I(4, 3, 2), (DataType)DataTypeId.UINT16);
    // A fresh 3D image gets one axis interpretation per dimension in this order, a grayscale
    // interpretation and the full unsigned 16-bit value range.
    Assert.Equal(new ImageType(ImageDimension.COLUMNS, ImageDimension.ROWS, ImageDimension.SLICES), img.Properties.ImageInfo.AxesInterpretation);
    Assert.Equal(ImageInterpretation.GRAYSCALE, img.Properties.ImageInfo.Interpretation);
    Assert.Equal(new Vector2d(0, 65535), img.Properties.ImageInfo.ValueRange);

    // Properties are edited on a clone and applied by assigning the whole object back; that
    // assignment is where they are checked against the image.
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
    // With column direction (1,0,0) and row direction (0,1,0), the expected slice direction
    // (0,0,1) is their cross product.
    Assert.Equal(new Vector3d(0, 0, 1), new SpatialDirections(new Vector3d(1, 0, 0), new Vector3d(0, 1, 0)).SliceDirection);

    // Their text is the same in every culture.
    var culture = System.Globalization.CultureInfo.CurrentCulture;
    // French formatting writes 1,5 with a comma, while the assertions expect a period, so the text
    // must not follow the current culture.
    System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
    try {
      p.Calibration.Origin = new Vector3d(1.5, 2, 3);
      Assert.Contains("origin: [1.5, 2, 3]", p.Calibration.ToString());
      Assert.Contains("[0.6, 0.8, 0]", new SpatialDirections(new Vector3d(0.6, 0.8, 0), new Vector3d(0, 0, 1)).ToString());
    } finally {
      // Restored in finally so a failed assertion cannot leave the French culture set for later
      // tests on this thread.
      System.Globalization.CultureInfo.CurrentCulture = culture;
    }

    // Properties must fit the image: RGB needs 3 channels, and one axis per dimension.
    p.ImageInfo.Interpretation = ImageInterpretation.RGB;
    // The image has a single 16-bit channel, so the setter rejects properties that claim
    // three-channel RGB.
    Assert.Throws<ArgumentException>(() => img.Properties = p);
    // Properties made from a data type alone are expected not to fit a 3D shape of that same type.
    Assert.False(ImageProperties.FromDataType((DataType)DataTypeId.UINT8).IsCompatibleWith(I(4, 3, 2), (DataType)DataTypeId.UINT8));
    Assert.Equal(3u, ImageInfoProperty.ChannelCount(ImageInterpretation.RGB));

    // A new image carries no metadata until some is assigned.
    Assert.Null(img.GetMetadata());
    img.Metadata = MetadataNodeFactory.Create("scan", null);
    // The subsampled view reports the same metadata root as its source.
    Assert.Equal("scan", img.SubSample(2).Metadata.Key);
  }

  [Fact]
  public void ImageTypeAxes() {
    // CHANNELS occupies axis 0 and COLUMNS axis 1, which the index lookup reports.
    var t = new ImageType(ImageDimension.CHANNELS, ImageDimension.COLUMNS);
    Assert.Equal(1u, t.IndexDimension(ImageDimension.COLUMNS));
    // Value() gives an encoding from which a new ImageType compares equal to the original.
    Assert.Equal(t, new ImageType(t.Value()));
    // Removing the first axis shifts the remaining one down, so COLUMNS becomes axis 0.
    t.Remove(ImageDimension.CHANNELS);
    Assert.Equal(ImageDimension.COLUMNS, t.Dimension(0));
    Assert.False(t.Has(ImageDimension.CHANNELS));
  }

  [Fact]
  public void AccessRightsAndBounds() {
    ImageView img = ImageViewFactory.Allocate(I(2, 2), (DataType)DataTypeId.UINT8);
    Assert.True(ImageViewProvider.IsImage(img));
    // Both wrappers act on img's data, so the write through the write-only view shows through the
    // read-only one.
    ImageView ro = ImageViewProvider.ToReadOnly(img), wo = ImageViewProvider.ToWriteOnly(img);
    wo.Write(I(1, 1), (byte)5);
    Assert.Equal(new byte[] { 5 }, ro.Read(I(1, 1)));
    Assert.Contains("not writable", Assert.Throws<InvalidOperationException>(() => ro.Write(I(0, 0), (byte)1)).Message);
    Assert.Contains("not readable", Assert.Throws<InvalidOperationException>(() => wo.Read(I(0, 0))).Message);

    // Valid indices on a 2x2 image are 0..1 per axis, so 2 on the first axis is out of range.
    var e = Assert.Throws<IndexOutOfRangeException>(() => img.Write(I(2, 0), (byte)1));
    Assert.Equal("IOLink stand-in: index [2, 0] is outside the image of shape [2, 2]", e.Message);
    // An index with three components does not match the 2D image and is rejected as well.
    Assert.Throws<IndexOutOfRangeException>(() => img.Read(I(0, 0, 0)));
  }

  // A 3x2 image of values 1..6, first axis fastest.
  static ImageView Known() {
    ImageView img = ImageViewFactory.Allocate(I(3, 2), (DataType)DataTypeId.UINT8);
    // Writing 1..6 first axis fastest gives v(x, y) = 1 + x + 3y, so row 0 holds 1, 2, 3 and row 1
    // holds 4, 5, 6.
    img.WriteRegion(R(new ulong[] { 0, 0 }, new ulong[] { 3, 2 }), new byte[] { 1, 2, 3, 4, 5, 6 });
    return img;
  }

  /// <summary>
  /// Reads the w-by-h block from the origin, first axis fastest; callers pass the view's full shape
  /// to get every element.
  /// </summary>
  static byte[] All(ImageView img, ulong w, ulong h) { return img.ReadRegion(R(new ulong[] { 0, 0 }, new ulong[] { w, h })); }

  [Fact]
  public void RegionViewSharesItsSource() {
    ImageView img = Known();
    // Origin (1,1) with size (2,1) covers (1,1)=5 and (2,1)=6; the view's (0,0) maps to img's
    // (1,1), and writes reach img's data.
    ImageView part = img.ExtractRegion(R(new ulong[] { 1, 1 }, new ulong[] { 2, 1 }));
    Assert.Equal(new byte[] { 5, 6 }, All(part, 2, 1));
    part.Write(I(0, 0), (byte)50);
    Assert.Equal(new byte[] { 50 }, img.Read(I(1, 1)));

    // Origin 2 plus size 2 reaches first-axis index 3, past the last index 2, so the strict
    // variant refuses.
    var e = Assert.Throws<ArgumentException>(() => img.ExtractRegion(R(new ulong[] { 2, 0 }, new ulong[] { 2, 1 })));
    Assert.StartsWith("IOLink stand-in: region of origin [2, 0] and size [2, 1] is outside the image", e.Message);
    // The adjusted region is clipped to the image instead.
    Assert.Equal(new byte[] { 3, 6 }, All(img.ExtractAdjustedRegion(R(new ulong[] { 2, 0 }, new ulong[] { 5, 5 })), 1, 2));
  }

  [Fact]
  public void FlipAndSubSample() {
    ImageView img = Known();
    // Flipping COLUMNS reverses each row, so 1,2,3 becomes 3,2,1 and 4,5,6 becomes 6,5,4.
    Assert.Equal(new byte[] { 3, 2, 1, 6, 5, 4 }, All(img.FlipDimension(ImageDimension.COLUMNS), 3, 2));
    // Axis 1 is the row axis, so the two rows swap while each row keeps its order.
    Assert.Equal(new byte[] { 4, 5, 6, 1, 2, 3 }, All(img.FlipDimensionIndex(1), 3, 2));
    // Keeping every second index per axis turns 3 columns into 2 (indices 0 and 2) and 2 rows into
    // 1 (index 0), so the 2x1 result is 1, 3.
    ImageView sub = img.SubSample(2);
    Assert.Equal(new byte[] { 1, 3 }, All(sub, 2, 1));
    // (0, 1) would need a second row, which the 2x1 subsample lacks.
    Assert.Throws<IndexOutOfRangeException>(() => sub.Read(I(0, 1)));
  }

  [Fact]
  public void DataTypeAdaptation() {
    ImageView img = ImageViewFactory.Allocate(I(3), (DataType)DataTypeId.INT16);
    // The three inputs straddle the UINT8 range: -5 lies below it, 100 inside it and 300 above it.
    img.WriteRegion(R(new ulong[] { 0 }, new ulong[] { 3 }), new short[] { -5, 100, 300 });
    // Values are rounded and saturated to the new type.
    Assert.Equal(new byte[] { 0, 100, 255 }, img.AdaptDataType((DataType)DataTypeId.UINT8).ReadRegion(R(new ulong[] { 0 }, new ulong[] { 3 })));
    // Input range [0, 200] maps linearly onto [0, 1], so 100 becomes 0.5; -5 and 300 would give
    // -0.025 and 1.5 but are expected as 0 and 1, clamped to the output range.
    ImageView scaled = img.AdaptDynamicRange((DataType)DataTypeId.FLOAT, new Vector2d(0, 200), new Vector2d(0, 1));
    Assert.Equal(new[] { 0f, 0.5f, 1f }, scaled.ReadRegion<float>(R(new ulong[] { 0 }, new ulong[] { 3 })));
    // The scaled view only reads through to img, and writing to it is refused.
    Assert.Throws<InvalidOperationException>(() => scaled.Write(I(0), 1f));

    // Each UINT8 value of Known indexes the four-entry table 0, 10, 20, 30.
    ImageView lut = ImageViewFactory.AttachLut(Known(), new LookUpTable((DataType)DataTypeId.UINT8, new VectorXd(0, 10, 20, 30)));
    // (2, 0) holds 3, so it reads table entry 3, which is 30.
    Assert.Equal(new byte[] { 30 }, lut.Read(I(2, 0)));
    // (0, 1) holds 4, one past the table's last index 3, so the read fails instead of returning a
    // value.
    Assert.Throws<IndexOutOfRangeException>(() => lut.Read(I(0, 1)));
  }

  [Fact]
  public void ChannelsAssembledAndExtracted() {
    // Three 8-bit unsigned components per element, which allocation interprets as RGB.
    var rgb = new DataType(PrimitiveTypeId.UNSIGNED_INTEGER, 3, 8);
    ImageView img = ImageViewFactory.Allocate(I(2, 1), rgb);
    Assert.Equal(ImageInterpretation.RGB, img.Properties.ImageInfo.Interpretation);
    img.Write(I(1, 0), new byte[] { 10, 20, 30 });

    // Channel 1 views the second component of each element, so its write of 21 lands in img.
    ImageView green = img.ExtractChannel(1);
    Assert.Equal(new byte[] { 20 }, green.Read(I(1, 0)));
    green.Write(I(1, 0), (byte)21);
    Assert.Equal(new byte[] { 10, 21, 30 }, img.Read(I(1, 0)));

    // The channels become a third axis, turning shape (2,1) into (2,1,3), so (1,0,2) is the third
    // component, 30.
    ImageView planes = img.DisassembleChannels();
    Assert.Equal(new byte[] { 30 }, planes.Read(I(1, 0, 2)));
    Assert.Equal(new byte[] { 10, 21, 30 }, planes.AssembleChannels().Read(I(1, 0)));
    // Only the disassembled view can be assembled; the component-typed img itself is refused.
    Assert.Throws<ArgumentException>(() => img.AssembleChannels());

    // Each channel view carries properties that fit it.
    planes.Properties = planes.Properties;
    ImageView assembled = planes.AssembleChannels();
    // Assigning a view's own properties back runs the setter's compatibility check, which throws
    // on a mismatch as the RGB case above shows.
    assembled.Properties = assembled.Properties;
    Assert.Equal(ImageInterpretation.RGB, assembled.Properties.ImageInfo.Interpretation);

    // One scalar written to a 3-channel element: the others become 0.
    img.Write(I(0, 0), (byte)7);
    Assert.Equal(new byte[] { 7, 0, 0 }, img.Read(I(0, 0)));
  }

  [Fact]
  public void OnDiskImage() {
    // A fresh temporary directory ensures the file counted below belongs to this image.
    string dir = System.IO.Directory.CreateTempSubdirectory().FullName;
    ImageView img = ImageViewFactory.CreateOnDisk(dir, I(2, 2), (DataType)DataTypeId.UINT32);
    img.Write(I(1, 1), 123456u);
    Assert.Equal(new[] { 123456u }, img.Read<uint>(I(1, 1)));
    // Four 32-bit elements need 2*2*4 = 16 bytes, and the backing file, the only one in the
    // directory at this point, is exactly that long.
    Assert.Equal(16, new System.IO.FileInfo(System.IO.Directory.GetFiles(dir)[0]).Length);

    // The copy goes into the same directory and reads back Known's values unchanged.
    ImageView copy = Known().CopyOnDisk(dir);
    Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, All(copy, 3, 2));
  }

  [Fact]
  public void ImagesOverRandomAccessAndTensor() {
    // Wraps the six bytes 1..6 as a random-access source that the views below read and write
    // directly.
    RandomAccess ra = RandomAccessFactory.FromBuffer(new byte[] { 1, 2, 3, 4, 5, 6 }, 6);
    // C layout: the last axis varies fastest; FORTRAN (the default): the first.
    Assert.Equal(new byte[] { 3 }, ImageViewFactory.FromRandomAccess(ra, MemoryLayout.C, I(3, 2), (DataType)DataTypeId.UINT8).Read(I(1, 0)));
    // C layout places (i, j) of shape (3,2) at offset 2i + j, so (1,0) above is byte 2, value 3.
    // FORTRAN layout uses i + 3j, so (1,0) here is byte 1, value 2.
    ImageView f = ImageViewFactory.FromRandomAccess(ra, I(3, 2), (DataType)DataTypeId.UINT8);
    Assert.Equal(new byte[] { 2 }, f.Read(I(1, 0)));
    // (0, 1) maps to offset 0 + 3*1 = 3, so the 40 lands in the fourth byte of ra, as the raw read
    // confirms.
    f.Write(I(0, 1), (byte)40);
    byte[] raw = new byte[1];
    ra.Read(3, 1, raw);
    Assert.Equal(40, raw[0]);
    // A 4x2 view needs 8 bytes over a 6-byte source; the view is still created, and only reading
    // (2,1), offset 2 + 4 = 6, fails.
    Assert.Throws<System.IO.IOException>(() => ImageViewFactory.FromRandomAccess(ra, I(4, 2), (DataType)DataTypeId.UINT8).Read(I(2, 1)));

    TensorView t = TensorViewFactory.Allocate(I(2, 2), (DataType)DataTypeId.UINT8);
    // The image's first axis is declared as ROWS, and image indices address the tensor's elements
    // directly.
    ImageView img = ImageViewFactory.FromTensor(t, new ImageType(ImageDimension.ROWS, ImageDimension.COLUMNS));
    img.Write(I(1, 0), (byte)9);
    byte[] all = new byte[4];
    t.Read(R(new ulong[] { 0, 0 }, new ulong[] { 2, 2 }), all);
    // Image (1,0) is tensor (1,0), flat position 1 with the first dimension fastest, so the 9 is
    // the second byte.
    Assert.Equal(new byte[] { 0, 9, 0, 0 }, all);
    Assert.Equal(ImageDimension.ROWS, img.Properties.ImageInfo.AxesInterpretation.Dimension(0));
  }
}
