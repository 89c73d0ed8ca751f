/*
 * Checks the library version against its runtime report and compatibility rule, and checks that
 * generated ids are unique. It then encodes and decodes images, numeric arrays, vectors, matrices
 * and data frames through in-memory streams. RoundTrip encodes into a new stream, rewinds it and
 * decodes. The last fact shows decoding rejecting a truncated stream, the wrong kind of object and
 * bytes that encode nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IOLink;
using Xunit;

public class SerializationTests {
  [Fact]
  public void VersionsCompareAndPrint() {
    VersionInfo lib = IOLink.IOLink.IOLINK_VERSION;
    using VersionInfo v = Versioning.Version();
    Assert.Equal((lib.major, lib.minor, lib.patch), (v.major, v.minor, v.patch));
    Assert.Equal(v.major + "." + v.minor + "." + v.patch, Versioning.VersionString());
    Assert.Equal(Versioning.VersionString(), IOLink.IOLink.IOLINK_VERSION_STRING);
    Assert.True(Versioning.CheckCompatibility());
    Assert.True(Versioning.CheckCompatibility(v));
    // A version one minor step newer than the library is reported incompatible.
    v.minor = lib.minor + 1;
    Assert.False(Versioning.CheckCompatibility(v));
    v.minor = 0;
    // A higher major version is incompatible even with minor reset to 0.
    v.major = lib.major + 1;
    Assert.False(Versioning.CheckCompatibility(v));
  }

  [Fact]
  public void UidsAreUniqueAndDefined() {
    // Seeding the set with UNDEFINED_UID makes Add fail if the generator returns it or repeats any
    // of its 100 ids.
    var seen = new HashSet<ulong> { UidGenerator.UNDEFINED_UID };
    for (int i = 0; i < 100; i++)
      Assert.True(seen.Add(UidGenerator.Generate()));
  }

  static VectorXu64 I(params ulong[] v) { return new VectorXu64(v); }

  // Encodes with encode into a new memory stream, then decodes it from the start.
  static T RoundTrip<T>(Action<StreamAccess> encode, Func<StreamAccess, T> decode) {
    StreamAccess s = StreamAccessFactory.Allocate();
    encode(s);
    // Encoding leaves the position after the written bytes, and decoding reads from the current
    // position, so the stream must be rewound first.
    s.Seek(0, StreamAccess.SeekOrigin.BEGIN);
    return decode(s);
  }

  [Fact]
  public void ImageWithPropertiesAndMetadataRoundTrips() {
    ImageView img = ImageViewFactory.Allocate(I(3, 2), (DataType)DataTypeId.UINT16);
    var all = new RegionXu64(I(0, 0), I(3, 2));
    img.WriteRegion(all, new ushort[] { 1, 2, 3, 400, 500, 600 });
    ImageProperties p = img.Properties.Clone();
    p.Calibration.Spacing = new Vector3d(0.5, 0.5, 2);
    p.Calibration.Origin = new Vector3d(1, 2, 3);
    p.Calibration.Unit = "mm";
    p.ImageInfo.Interpretation = ImageInterpretation.LABEL;
    p.ImageInfo.BitDepth = 12;
    img.Properties = p;
    MetadataNode root = MetadataNodeFactory.Create("root", null);
    root.AddChild(new MetadataNode("name", VariantDataValueFactory.Create("scan")));
    MetadataNodeHelper.CreatePath(root, "acquisition/spacing", VariantDataValueFactory.Create(new ushort[] { 2, 3, 4 }, 3));
    root.AddChild(new MetadataNode("scale", VariantDataValueFactory.Create(new[] { 0.5, -1 }, 2)));
    img.Metadata = root;

    // Pixel data, properties and the metadata tree travel in one encoding.
    ImageView back = RoundTrip(s => Serialization.EncodeImageView(img, s), Serialization.DecodeImageView);
    Assert.Equal(img.Type, back.Type);
    Assert.Equal(new ushort[] { 1, 2, 3, 400, 500, 600 }, back.ReadRegion<ushort>(all));
    Assert.Equal(img.GetProperties(), back.GetProperties());
    // Trees are compared through their printed text, which covers keys, values and nesting.
    Assert.Equal(root.PrettyPrint(null), back.GetMetadata().PrettyPrint(null));
    // spacing decodes back as an unsigned 16-bit array, not only as text.
    Assert.Equal(new ushort[] { 2, 3, 4 }, VariantDataValueConverter.ToUint16Array(MetadataNodeHelper.GetNode(back.Metadata, "acquisition/spacing").Value));
  }

  [Fact]
  public void ArraysVectorsAndMatricesRoundTripInSequence() {
    var a = new ArrayXd(I(3, 2));
    a.SetAt(I(2, 1), -4.5);
    a.SetAt(I(1, 0), 7);
    var v = new VectorXi32(5, -6, 7);
    var m = Matrix3f.Identity();
    // Identity matrix with element (0, 2) set to 9.
    m.SetAt(0, 2, 9);
    StreamAccess s = StreamAccessFactory.Allocate();
    Serialization.EncodeArrayXd(a, s);
    Serialization.EncodeVectorXi32(v, s);
    Serialization.EncodeVector3f(new Vector3f(1, 2, 3), s);
    Serialization.EncodeMatrix3f(m, s);
    // The four objects are decoded from one stream in the order they were written, each decode
    // consuming only its own bytes.
    s.Seek(0, StreamAccess.SeekOrigin.BEGIN);
    Assert.Equal(a, Serialization.DecodeArrayXd(s));
    Assert.Equal(v, Serialization.DecodeVectorXi32(s));
    Assert.Equal(new Vector3f(1, 2, 3), Serialization.DecodeVector3f(s));
    Assert.Equal(m, Serialization.DecodeMatrix3f(s));
  }

  [Fact]
  public void DataFrameRoundTripsWithUnitsAndTextColumns() {
    DataFrameView df = DataFrameViewFactory.Allocate(new Vector2u64(2, 2), new[] { "id", "size" }, new DataType[] { DataTypeId.INT32, DataTypeId.DOUBLE });
    // Two doubles as raw bytes in the platform's order, the form the numeric column reads and
    // writes.
    byte[] sizes = BitConverter.GetBytes(1.5).Concat(BitConverter.GetBytes(-2.0)).ToArray();
    df.Write(1, 0, 2, sizes);
    df.SetUnit(1, "mm");
    df.AddColumn("name", new DataType());
    // The non-ASCII é checks that text survives encoding.
    df.Write(2, 0, 2, new[] { "a", "bé" });

    DataFrameView back = RoundTrip(s => Serialization.EncodeDataFrameView(df, s), Serialization.DecodeDataFrameView);
    Assert.Equal(df.ToString(), back.ToString());
    var got = new byte[16];
    back.Read(1, 0, 2, got);
    Assert.Equal(sizes, got);
    var names = new string[2];
    back.Read(2, 0, 2, names);
    Assert.Equal(new[] { "a", "bé" }, names);
  }

  [Fact]
  public void DecodingBadDataFails() {
    // Truncated: all but the last byte of an encoded vector.
    StreamAccess full = StreamAccessFactory.Allocate();
    Serialization.EncodeVectorXd(new VectorXd(1, 2), full);
    // Tell after encoding gives the encoded length.
    uint size = full.Tell();
    full.Seek(0, StreamAccess.SeekOrigin.BEGIN);
    StreamAccess cut = StreamAccessFactory.Allocate();
    // Only the first size - 1 of the read bytes are written, which drops the last one.
    cut.Write(size - 1, full.Read(size));
    cut.Seek(0, StreamAccess.SeekOrigin.BEGIN);
    Assert.Contains("truncated", Assert.Throws<EndOfStreamException>(() => Serialization.DecodeVectorXd(cut)).Message);

    // Another kind of object, and bytes that are no encoded object at all.
    var e = Assert.Throws<InvalidDataException>(() => RoundTrip(s => Serialization.EncodeVectorXd(new VectorXd(1, 2), s), Serialization.DecodeArrayXd));
    // The message names both the encoded type and the requested one.
    Assert.Contains("VectorXd, not ArrayXd", e.Message);
    // Eight zero bytes do not start any encoded image.
    Assert.Throws<InvalidDataException>(() => RoundTrip(s => s.Write(8, new byte[8]), Serialization.DecodeImageView));
  }
}
