// Stands in for the native IOLink library, which can't be had: serialization, versions and UIDs, done in managed code.
// The encoded layout is the stand-in's own, little-endian: each object starts with the magic "IOLS" and
// the name of its kind (e.g. "Vector3f", "ImageView"), then its content; counts are u64, strings are a
// u64 byte count and UTF-8 bytes, a T[] is its count and its raw elements. Decoding checks the magic and
// the kind, and fails with a message on truncated or malformed data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace IOLink {

// A version triple (VersionInfo).
internal sealed class VersionObject {
  public int Major, Minor, Patch;

  public VersionObject(int major, int minor, int patch) {
    Major = major;
    Minor = minor;
    Patch = patch;
  }

  // A library of this version runs code built against v: same major, and no newer minor than this one.
  public bool Supports(VersionObject v) { return v.Major == Major && v.Minor <= Minor; }

  public override string ToString() { return Major + "." + Minor + "." + Patch; }
}

// Writes one encoded object into a buffer, then into a stream at once.
internal sealed class EncodeWriter {
  private readonly MemoryStream buffer = new MemoryStream();

  public EncodeWriter(string kind) {
    Raw(SerializationLayout.Magic);
    String(kind);
  }

  public void Raw(byte[] bytes) { buffer.Write(bytes, 0, bytes.Length); }
  public void U64(ulong v) { Raw(BitConverter.GetBytes(v)); }
  public void I64(long v) { Raw(BitConverter.GetBytes(v)); }
  public void Bool(bool v) { buffer.WriteByte(v ? (byte)1 : (byte)0); }
  public void String(string s) { Cells(Encoding.UTF8.GetBytes(s)); }

  // A string[], or an array of numbers (T[] of vectors, arrays, matrices, image and cell bytes).
  public void Cells(Array a) {
    U64((ulong)a.Length);
    if (a is string[] texts) {
      foreach (string t in texts)
        String(t);
    } else {
      byte[] bytes = new byte[Buffer.ByteLength(a)];
      Buffer.BlockCopy(a, 0, bytes, 0, bytes.Length);
      Raw(bytes);
    }
  }

  public void Variant(VariantObject v) {
    U64((ulong)Array.IndexOf(SerializationLayout.VariantTypes, v.ElementType));
    Cells(v.Values);
  }

  public void Node(MetadataNodeObject n) {
    String(n.Key);
    Bool(n.Value != null);
    if (n.Value != null)
      Variant(n.Value);
    U64((ulong)n.Children.Count);
    foreach (MetadataNodeObject child in n.Children)
      Node(child);
  }

  public void To(HandleRef stream) { SerializationLayout.WriteBytes(stream, buffer.ToArray()); }
}

// Reads one encoded object of the given kind from a stream, as far as its content goes.
internal sealed class DecodeReader {
  private readonly HandleRef stream;
  private readonly string kind;

  public DecodeReader(HandleRef stream, string kind) {
    this.stream = stream;
    this.kind = kind;
    byte[] magic = Raw((ulong)SerializationLayout.Magic.Length);
    if (!magic.AsSpan().SequenceEqual(SerializationLayout.Magic))
      throw new InvalidDataException("IOLink stand-in: the data is not an encoded IOLink object (bad magic), expected " + kind);
    string found = String();
    if (found != kind)
      throw new InvalidDataException("IOLink stand-in: the data holds an encoded " + found + ", not " + kind);
  }

  public byte[] Raw(ulong count) {
    if (count > int.MaxValue)
      throw new InvalidDataException("IOLink stand-in: bad length " + count + " in an encoded " + kind);
    byte[] data = SerializationLayout.ReadBytes(stream, (int)count);
    if (data.Length < (int)count)
      throw new EndOfStreamException("IOLink stand-in: truncated data: " + count + " bytes expected, " + data.Length + " found, in an encoded " + kind);
    return data;
  }

  public ulong U64() { return BitConverter.ToUInt64(Raw(8)); }
  public long I64() { return BitConverter.ToInt64(Raw(8)); }
  public bool Bool() { return Raw(1)[0] != 0; }
  public string String() { return Encoding.UTF8.GetString(Values<byte>()); }
  public T[] Values<T>() { return (T[])Cells(typeof(T)); }

  // What EncodeWriter.Cells wrote, an array of element type t.
  public Array Cells(Type t) {
    ulong count = U64();
    if (t == typeof(string)) {
      var texts = new List<string>();
      for (ulong i = 0; i < count; i++)
        texts.Add(String());
      return texts.ToArray();
    }
    ulong size = (ulong)Marshal.SizeOf(t);
    if (count > int.MaxValue / size)
      throw Bad("bad count " + count);
    byte[] bytes = Raw(count * size);
    Array a = Array.CreateInstance(t, (int)count);
    Buffer.BlockCopy(bytes, 0, a, 0, bytes.Length);
    return a;
  }

  public VariantObject Variant() {
    ulong type = U64();
    if (type >= (ulong)SerializationLayout.VariantTypes.Length)
      throw Bad("unknown value type " + type);
    return new VariantObject(Cells(SerializationLayout.VariantTypes[type]));
  }

  public MetadataNodeObject Node() {
    MetadataNodeObject n = new MetadataNodeObject(String(), null);
    if (Bool())
      n.Value = Variant();
    ulong count = U64();
    for (ulong i = 0; i < count; i++)
      n.Add(Node());
    return n;
  }

  public InvalidDataException Bad(string what) { return new InvalidDataException("IOLink stand-in: " + what + " in an encoded " + kind); }
}

internal static class SerializationLayout {
  public static readonly byte[] Magic = Encoding.ASCII.GetBytes("IOLS");
  // Element types of a variant value, by the number that encodes them.
  public static readonly Type[] VariantTypes = { typeof(sbyte), typeof(short), typeof(int), typeof(long), typeof(byte), typeof(ushort), typeof(uint), typeof(ulong), typeof(float), typeof(double), typeof(string) };

  public static void WriteBytes(HandleRef stream, byte[] data) {
    int written = IOLinkPINVOKE.Get<StreamObject>(stream).Write(data, 0, data.Length);
    if (written < data.Length)
      throw new IOException("IOLink stand-in: the stream took " + written + " of " + data.Length + " encoded bytes");
  }

  // Up to count bytes, fewer at the end of the stream; read in chunks so that a bad length can't
  // allocate more than the stream holds.
  public static byte[] ReadBytes(HandleRef stream, int count) {
    StreamObject s = IOLinkPINVOKE.Get<StreamObject>(stream);
    MemoryStream got = new MemoryStream();
    byte[] chunk = new byte[Math.Min(count, 1 << 16)];
    int n;
    while (got.Length < count && (n = StreamObject.Fill(chunk, 0, (int)Math.Min(chunk.Length, count - got.Length), s.Read)) > 0)
      got.Write(chunk, 0, n);
    return got.ToArray();
  }
}

partial class IOLinkPINVOKE {
  // IOLINK_VERSION: the library's own version object, one handle kept for the library's life.
  private static readonly VersionObject LibraryVersion = new VersionObject(1, 0, 0);
  private static readonly IntPtr LibraryVersionHandle = Ref(LibraryVersion);
  private const ulong UndefinedUid = 0;
  private static long lastUid = (long)UndefinedUid;

  private static VersionObject Version(HandleRef h) { return Get<VersionObject>(h); }

  // A uid never handed out before in this process, never UndefinedUid: what UidGenerator.Generate returns.
  internal static ulong NewUid() { return (ulong)Interlocked.Increment(ref lastUid); }

  private static void EncodeVector<T>(HandleRef v, HandleRef stream, string kind) {
    Encode(stream, kind, w => w.Cells(Get<T[]>(v)));
  }

  // Writes an object of this kind to the stream with write, at once.
  private static void Encode(HandleRef stream, string kind, Action<EncodeWriter> write) {
    Call(() => {
      EncodeWriter w = new EncodeWriter(kind);
      write(w);
      w.To(stream);
    });
  }

  // An array: its shape, then its elements.
  private static void EncodeArray<T>(HandleRef a, HandleRef stream, string kind) {
    Encode(stream, kind, w => {
      ArrayObject<T> array = Get<ArrayObject<T>>(a);
      w.Cells(array.Shape);
      w.Cells(array.Data);
    });
  }

  private static IntPtr DecodeArray<T>(HandleRef stream, string kind) {
    return New(() => {
      DecodeReader r = new DecodeReader(stream, kind);
      ulong[] shape = r.Values<ulong>();
      T[] data = r.Values<T>();
      if ((ulong)data.Length != ImageObject.Count(shape))
        throw r.Bad(data.Length + " elements for a shape of " + ImageObject.Fmt(shape));
      return new ArrayObject<T>(shape) { Data = data };
    });
  }

  // A matrix: its N * N entries, row-major.
  private static void EncodeMatrix<T>(HandleRef m, HandleRef stream, string kind) where T : INumber<T> {
    Encode(stream, kind, w => w.Cells(Get<MatrixObject<T>>(m).Values));
  }

  private static IntPtr DecodeMatrix<T>(HandleRef stream, string kind, int n) where T : INumber<T> {
    return New(() => {
      DecodeReader r = new DecodeReader(stream, kind);
      MatrixObject<T> m = new MatrixObject<T>(n);
      T[] values = r.Values<T>();
      if (values.Length != n * n)
        throw r.Bad(values.Length + " entries where a " + kind + " has " + n * n);
      m.Values = values;
      return m;
    });
  }

  // count: the fixed size of a Vector2/3/4, 0 for a VectorX.
  private static IntPtr DecodeVector<T>(HandleRef stream, string kind, int count) {
    return New(() => {
      DecodeReader r = new DecodeReader(stream, kind);
      T[] v = r.Values<T>();
      if (count != 0 && v.Length != count)
        throw r.Bad(v.Length + " values where a " + kind + " has " + count);
      return v;
    });
  }

  /// <summary>
  /// In this stub the library version is the fixed triple set above, and both this handle and the
  /// version string come from it, whereas the native library reports the version it was built as.
  /// </summary>
  public static IntPtr IOLINK_VERSION_get() { return LibraryVersionHandle; }
  public static string IOLINK_VERSION_STRING_get() { return LibraryVersion.ToString(); }
  public static void delete_Serialization(HandleRef arg0) { Free(arg0); }
  // An image: shape, data type, calibration, info, metadata (a flag, then the tree), then its elements, first axis fastest.
  public static void Serialization_EncodeImageView(HandleRef arg0, HandleRef arg1) {
    Encode(arg1, "ImageView", w => {
      ImageObject image = Get<ImageObject>(arg0);
      SpatialCalibrationObject c = image.Properties.Calibration;
      ImageInfoObject info = image.Properties.Info;
      MetadataNodeObject meta = (MetadataNodeObject)image.Metadata;
      w.Cells(image.Shape);
      w.U64(image.Type.Id);
      w.Cells(c.Origin);
      w.Cells(c.Spacing);
      w.Cells(c.Directions.Column);
      w.Cells(c.Directions.Row);
      w.String(c.Unit);
      w.U64(info.Axes.Value);
      w.I64((long)info.Interpretation);
      w.Bool(info.Alpha);
      w.U64(info.BitDepth);
      w.Cells(info.ValueRange);
      w.Bool(meta != null);
      if (meta != null)
        w.Node(meta);
      w.Cells(image.ReadRegion(new RegionObject(new ulong[image.Shape.Length], image.Shape)));
    });
  }

  // A new image in memory.
  public static IntPtr Serialization_DecodeImageView(HandleRef arg0) {
    return New(() => {
      DecodeReader r = new DecodeReader(arg0, "ImageView");
      ulong[] shape = r.Values<ulong>();
      DataTypeObject type = new DataTypeObject(r.U64());
      SpatialCalibrationObject c = new SpatialCalibrationObject { Origin = r.Values<double>(), Spacing = r.Values<double>() };
      c.Directions = new SpatialDirectionsObject(r.Values<double>(), r.Values<double>());
      c.Unit = r.String();
      ImageInfoObject info = new ImageInfoObject(ImageTypeObject.FromValue(r.U64()), (ImageInterpretation)r.I64(), r.Bool(), (uint)r.U64(), r.Values<double>());
      MetadataNodeObject meta = r.Bool() ? r.Node() : null;
      byte[] data = r.Values<byte>();
      if ((ulong)data.Length != ImageObject.Count(shape) * type.ByteCount)
        throw r.Bad(data.Length + " bytes for an image of shape " + ImageObject.Fmt(shape) + " and type " + type);
      MemoryImageObject image = new MemoryImageObject(shape, type, new ImagePropertiesObject(c, info), meta);
      image.Data = data;
      return image;
    });
  }
  public static void Serialization_EncodeArrayXi8(HandleRef arg0, HandleRef arg1) { EncodeArray<sbyte>(arg0, arg1, "ArrayXi8"); }
  public static void Serialization_EncodeArrayXi16(HandleRef arg0, HandleRef arg1) { EncodeArray<short>(arg0, arg1, "ArrayXi16"); }
  public static void Serialization_EncodeArrayXi32(HandleRef arg0, HandleRef arg1) { EncodeArray<int>(arg0, arg1, "ArrayXi32"); }
  public static void Serialization_EncodeArrayXi64(HandleRef arg0, HandleRef arg1) { EncodeArray<long>(arg0, arg1, "ArrayXi64"); }
  public static void Serialization_EncodeArrayXu8(HandleRef arg0, HandleRef arg1) { EncodeArray<byte>(arg0, arg1, "ArrayXu8"); }
  public static void Serialization_EncodeArrayXu16(HandleRef arg0, HandleRef arg1) { EncodeArray<ushort>(arg0, arg1, "ArrayXu16"); }
  public static void Serialization_EncodeArrayXu32(HandleRef arg0, HandleRef arg1) { EncodeArray<uint>(arg0, arg1, "ArrayXu32"); }
  public static void Serialization_EncodeArrayXu64(HandleRef arg0, HandleRef arg1) { EncodeArray<ulong>(arg0, arg1, "ArrayXu64"); }
  public static void Serialization_EncodeArrayXf(HandleRef arg0, HandleRef arg1) { EncodeArray<float>(arg0, arg1, "ArrayXf"); }
  public static void Serialization_EncodeArrayXd(HandleRef arg0, HandleRef arg1) { EncodeArray<double>(arg0, arg1, "ArrayXd"); }
  public static IntPtr Serialization_DecodeArrayXi8(HandleRef arg0) { return DecodeArray<sbyte>(arg0, "ArrayXi8"); }
  public static IntPtr Serialization_DecodeArrayXi16(HandleRef arg0) { return DecodeArray<short>(arg0, "ArrayXi16"); }
  public static IntPtr Serialization_DecodeArrayXi32(HandleRef arg0) { return DecodeArray<int>(arg0, "ArrayXi32"); }
  public static IntPtr Serialization_DecodeArrayXi64(HandleRef arg0) { return DecodeArray<long>(arg0, "ArrayXi64"); }
  public static IntPtr Serialization_DecodeArrayXu8(HandleRef arg0) { return DecodeArray<byte>(arg0, "ArrayXu8"); }
  public static IntPtr Serialization_DecodeArrayXu16(HandleRef arg0) { return DecodeArray<ushort>(arg0, "ArrayXu16"); }
  public static IntPtr Serialization_DecodeArrayXu32(HandleRef arg0) { return DecodeArray<uint>(arg0, "ArrayXu32"); }
  public static IntPtr Serialization_DecodeArrayXu64(HandleRef arg0) { return DecodeArray<ulong>(arg0, "ArrayXu64"); }
  public static IntPtr Serialization_DecodeArrayXf(HandleRef arg0) { return DecodeArray<float>(arg0, "ArrayXf"); }
  public static IntPtr Serialization_DecodeArrayXd(HandleRef arg0) { return DecodeArray<double>(arg0, "ArrayXd"); }
  public static void Serialization_EncodeVector2u8(HandleRef arg0, HandleRef arg1) { EncodeVector<byte>(arg0, arg1, "Vector2u8"); }
  public static void Serialization_EncodeVector2u16(HandleRef arg0, HandleRef arg1) { EncodeVector<ushort>(arg0, arg1, "Vector2u16"); }
  public static void Serialization_EncodeVector2u32(HandleRef arg0, HandleRef arg1) { EncodeVector<uint>(arg0, arg1, "Vector2u32"); }
  public static void Serialization_EncodeVector2u64(HandleRef arg0, HandleRef arg1) { EncodeVector<ulong>(arg0, arg1, "Vector2u64"); }
  public static void Serialization_EncodeVector2i8(HandleRef arg0, HandleRef arg1) { EncodeVector<sbyte>(arg0, arg1, "Vector2i8"); }
  public static void Serialization_EncodeVector2i16(HandleRef arg0, HandleRef arg1) { EncodeVector<short>(arg0, arg1, "Vector2i16"); }
  public static void Serialization_EncodeVector2i32(HandleRef arg0, HandleRef arg1) { EncodeVector<int>(arg0, arg1, "Vector2i32"); }
  public static void Serialization_EncodeVector2i64(HandleRef arg0, HandleRef arg1) { EncodeVector<long>(arg0, arg1, "Vector2i64"); }
  public static void Serialization_EncodeVector2f(HandleRef arg0, HandleRef arg1) { EncodeVector<float>(arg0, arg1, "Vector2f"); }
  public static void Serialization_EncodeVector2d(HandleRef arg0, HandleRef arg1) { EncodeVector<double>(arg0, arg1, "Vector2d"); }
  public static IntPtr Serialization_DecodeVector2u8(HandleRef arg0) { return DecodeVector<byte>(arg0, "Vector2u8", 2); }
  public static IntPtr Serialization_DecodeVector2u16(HandleRef arg0) { return DecodeVector<ushort>(arg0, "Vector2u16", 2); }
  public static IntPtr Serialization_DecodeVector2u32(HandleRef arg0) { return DecodeVector<uint>(arg0, "Vector2u32", 2); }
  public static IntPtr Serialization_DecodeVector2u64(HandleRef arg0) { return DecodeVector<ulong>(arg0, "Vector2u64", 2); }
  public static IntPtr Serialization_DecodeVector2i8(HandleRef arg0) { return DecodeVector<sbyte>(arg0, "Vector2i8", 2); }
  public static IntPtr Serialization_DecodeVector2i16(HandleRef arg0) { return DecodeVector<short>(arg0, "Vector2i16", 2); }
  public static IntPtr Serialization_DecodeVector2i32(HandleRef arg0) { return DecodeVector<int>(arg0, "Vector2i32", 2); }
  public static IntPtr Serialization_DecodeVector2i64(HandleRef arg0) { return DecodeVector<long>(arg0, "Vector2i64", 2); }
  public static IntPtr Serialization_DecodeVector2f(HandleRef arg0) { return DecodeVector<float>(arg0, "Vector2f", 2); }
  public static IntPtr Serialization_DecodeVector2d(HandleRef arg0) { return DecodeVector<double>(arg0, "Vector2d", 2); }
  public static void Serialization_EncodeVector3u8(HandleRef arg0, HandleRef arg1) { EncodeVector<byte>(arg0, arg1, "Vector3u8"); }
  public static void Serialization_EncodeVector3u16(HandleRef arg0, HandleRef arg1) { EncodeVector<ushort>(arg0, arg1, "Vector3u16"); }
  public static void Serialization_EncodeVector3u32(HandleRef arg0, HandleRef arg1) { EncodeVector<uint>(arg0, arg1, "Vector3u32"); }
  public static void Serialization_EncodeVector3u64(HandleRef arg0, HandleRef arg1) { EncodeVector<ulong>(arg0, arg1, "Vector3u64"); }
  public static void Serialization_EncodeVector3i8(HandleRef arg0, HandleRef arg1) { EncodeVector<sbyte>(arg0, arg1, "Vector3i8"); }
  public static void Serialization_EncodeVector3i16(HandleRef arg0, HandleRef arg1) { EncodeVector<short>(arg0, arg1, "Vector3i16"); }
  public static void Serialization_EncodeVector3i32(HandleRef arg0, HandleRef arg1) { EncodeVector<int>(arg0, arg1, "Vector3i32"); }
  public static void Serialization_EncodeVector3i64(HandleRef arg0, HandleRef arg1) { EncodeVector<long>(arg0, arg1, "Vector3i64"); }
  public static void Serialization_EncodeVector3f(HandleRef arg0, HandleRef arg1) { EncodeVector<float>(arg0, arg1, "Vector3f"); }
  public static void Serialization_EncodeVector3d(HandleRef arg0, HandleRef arg1) { EncodeVector<double>(arg0, arg1, "Vector3d"); }
  public static IntPtr Serialization_DecodeVector3u8(HandleRef arg0) { return DecodeVector<byte>(arg0, "Vector3u8", 3); }
  public static IntPtr Serialization_DecodeVector3u16(HandleRef arg0) { return DecodeVector<ushort>(arg0, "Vector3u16", 3); }
  public static IntPtr Serialization_DecodeVector3u32(HandleRef arg0) { return DecodeVector<uint>(arg0, "Vector3u32", 3); }
  public static IntPtr Serialization_DecodeVector3u64(HandleRef arg0) { return DecodeVector<ulong>(arg0, "Vector3u64", 3); }
  public static IntPtr Serialization_DecodeVector3i8(HandleRef arg0) { return DecodeVector<sbyte>(arg0, "Vector3i8", 3); }
  public static IntPtr Serialization_DecodeVector3i16(HandleRef arg0) { return DecodeVector<short>(arg0, "Vector3i16", 3); }
  public static IntPtr Serialization_DecodeVector3i32(HandleRef arg0) { return DecodeVector<int>(arg0, "Vector3i32", 3); }
  public static IntPtr Serialization_DecodeVector3i64(HandleRef arg0) { return DecodeVector<long>(arg0, "Vector3i64", 3); }
  public static IntPtr Serialization_DecodeVector3f(HandleRef arg0) { return DecodeVector<float>(arg0, "Vector3f", 3); }
  public static IntPtr Serialization_DecodeVector3d(HandleRef arg0) { return DecodeVector<double>(arg0, "Vector3d", 3); }
  public static void Serialization_EncodeVector4u8(HandleRef arg0, HandleRef arg1) { EncodeVector<byte>(arg0, arg1, "Vector4u8"); }
  public static void Serialization_EncodeVector4u16(HandleRef arg0, HandleRef arg1) { EncodeVector<ushort>(arg0, arg1, "Vector4u16"); }
  public static void Serialization_EncodeVector4u32(HandleRef arg0, HandleRef arg1) { EncodeVector<uint>(arg0, arg1, "Vector4u32"); }
  public static void Serialization_EncodeVector4u64(HandleRef arg0, HandleRef arg1) { EncodeVector<ulong>(arg0, arg1, "Vector4u64"); }
  public static void Serialization_EncodeVector4i8(HandleRef arg0, HandleRef arg1) { EncodeVector<sbyte>(arg0, arg1, "Vector4i8"); }
  public static void Serialization_EncodeVector4i16(HandleRef arg0, HandleRef arg1) { EncodeVector<short>(arg0, arg1, "Vector4i16"); }
  public static void Serialization_EncodeVector4i32(HandleRef arg0, HandleRef arg1) { EncodeVector<int>(arg0, arg1, "Vector4i32"); }
  public static void Serialization_EncodeVector4i64(HandleRef arg0, HandleRef arg1) { EncodeVector<long>(arg0, arg1, "Vector4i64"); }
  public static void Serialization_EncodeVector4f(HandleRef arg0, HandleRef arg1) { EncodeVector<float>(arg0, arg1, "Vector4f"); }
  public static void Serialization_EncodeVector4d(HandleRef arg0, HandleRef arg1) { EncodeVector<double>(arg0, arg1, "Vector4d"); }
  public static IntPtr Serialization_DecodeVector4u8(HandleRef arg0) { return DecodeVector<byte>(arg0, "Vector4u8", 4); }
  public static IntPtr Serialization_DecodeVector4u16(HandleRef arg0) { return DecodeVector<ushort>(arg0, "Vector4u16", 4); }
  public static IntPtr Serialization_DecodeVector4u32(HandleRef arg0) { return DecodeVector<uint>(arg0, "Vector4u32", 4); }
  public static IntPtr Serialization_DecodeVector4u64(HandleRef arg0) { return DecodeVector<ulong>(arg0, "Vector4u64", 4); }
  public static IntPtr Serialization_DecodeVector4i8(HandleRef arg0) { return DecodeVector<sbyte>(arg0, "Vector4i8", 4); }
  public static IntPtr Serialization_DecodeVector4i16(HandleRef arg0) { return DecodeVector<short>(arg0, "Vector4i16", 4); }
  public static IntPtr Serialization_DecodeVector4i32(HandleRef arg0) { return DecodeVector<int>(arg0, "Vector4i32", 4); }
  public static IntPtr Serialization_DecodeVector4i64(HandleRef arg0) { return DecodeVector<long>(arg0, "Vector4i64", 4); }
  public static IntPtr Serialization_DecodeVector4f(HandleRef arg0) { return DecodeVector<float>(arg0, "Vector4f", 4); }
  public static IntPtr Serialization_DecodeVector4d(HandleRef arg0) { return DecodeVector<double>(arg0, "Vector4d", 4); }
  public static void Serialization_EncodeVectorXu8(HandleRef arg0, HandleRef arg1) { EncodeVector<byte>(arg0, arg1, "VectorXu8"); }
  public static void Serialization_EncodeVectorXu16(HandleRef arg0, HandleRef arg1) { EncodeVector<ushort>(arg0, arg1, "VectorXu16"); }
  public static void Serialization_EncodeVectorXu32(HandleRef arg0, HandleRef arg1) { EncodeVector<uint>(arg0, arg1, "VectorXu32"); }
  public static void Serialization_EncodeVectorXu64(HandleRef arg0, HandleRef arg1) { EncodeVector<ulong>(arg0, arg1, "VectorXu64"); }
  public static void Serialization_EncodeVectorXi8(HandleRef arg0, HandleRef arg1) { EncodeVector<sbyte>(arg0, arg1, "VectorXi8"); }
  public static void Serialization_EncodeVectorXi16(HandleRef arg0, HandleRef arg1) { EncodeVector<short>(arg0, arg1, "VectorXi16"); }
  public static void Serialization_EncodeVectorXi32(HandleRef arg0, HandleRef arg1) { EncodeVector<int>(arg0, arg1, "VectorXi32"); }
  public static void Serialization_EncodeVectorXi64(HandleRef arg0, HandleRef arg1) { EncodeVector<long>(arg0, arg1, "VectorXi64"); }
  public static void Serialization_EncodeVectorXf(HandleRef arg0, HandleRef arg1) { EncodeVector<float>(arg0, arg1, "VectorXf"); }
  public static void Serialization_EncodeVectorXd(HandleRef arg0, HandleRef arg1) { EncodeVector<double>(arg0, arg1, "VectorXd"); }
  public static IntPtr Serialization_DecodeVectorXu8(HandleRef arg0) { return DecodeVector<byte>(arg0, "VectorXu8", 0); }
  public static IntPtr Serialization_DecodeVectorXu16(HandleRef arg0) { return DecodeVector<ushort>(arg0, "VectorXu16", 0); }
  public static IntPtr Serialization_DecodeVectorXu32(HandleRef arg0) { return DecodeVector<uint>(arg0, "VectorXu32", 0); }
  public static IntPtr Serialization_DecodeVectorXu64(HandleRef arg0) { return DecodeVector<ulong>(arg0, "VectorXu64", 0); }
  public static IntPtr Serialization_DecodeVectorXi8(HandleRef arg0) { return DecodeVector<sbyte>(arg0, "VectorXi8", 0); }
  public static IntPtr Serialization_DecodeVectorXi16(HandleRef arg0) { return DecodeVector<short>(arg0, "VectorXi16", 0); }
  public static IntPtr Serialization_DecodeVectorXi32(HandleRef arg0) { return DecodeVector<int>(arg0, "VectorXi32", 0); }
  public static IntPtr Serialization_DecodeVectorXi64(HandleRef arg0) { return DecodeVector<long>(arg0, "VectorXi64", 0); }
  public static IntPtr Serialization_DecodeVectorXf(HandleRef arg0) { return DecodeVector<float>(arg0, "VectorXf", 0); }
  public static IntPtr Serialization_DecodeVectorXd(HandleRef arg0) { return DecodeVector<double>(arg0, "VectorXd", 0); }
  // A data frame: row count, column count, then each column's name, type, unit and cells.
  public static void Serialization_EncodeDataFrameView(HandleRef arg0, HandleRef arg1) {
    Encode(arg1, "DataFrameView", w => {
      DataFrameTable table = Get<DataFrameObject>(arg0).Need(DataFrameCapability.READ).Table;
      w.U64(table.RowCount);
      w.U64((ulong)table.Columns.Count);
      foreach (DataFrameColumn c in table.Columns) {
        w.String(c.Name);
        w.U64(c.Type.Id);
        w.String(c.Unit);
        w.Cells(c.Cells);
      }
    });
  }

  // A new data frame in memory.
  public static IntPtr Serialization_DecodeDataFrameView(HandleRef arg0) {
    return New(() => {
      DecodeReader r = new DecodeReader(arg0, "DataFrameView");
      ulong rows = r.U64();
      ulong count = r.U64();
      var names = new List<string>();
      var types = new List<DataTypeObject>();
      var units = new List<string>();
      var cells = new List<Array>();
      for (ulong i = 0; i < count; i++) {
        string name = r.String();
        DataTypeObject type = new DataTypeObject(r.U64());
        string unit = r.String();
        Array column = r.Cells(type.IsNumeric ? typeof(byte) : typeof(string));
        if ((ulong)column.Length != (type.IsNumeric ? rows * type.ByteCount : rows))
          throw r.Bad("column " + name + " of " + column.Length + " cell values for " + rows + " rows of " + type);
        names.Add(name);
        types.Add(type);
        units.Add(unit);
        cells.Add(column);
      }
      DataFrameObject frame = new DataFrameObject(names.ToArray(), types.ToArray(), rows);
      for (int i = 0; i < names.Count; i++) {
        frame.Table.Columns[i].Unit = units[i];
        frame.Table.Columns[i].Cells = cells[i];
      }
      return frame;
    });
  }
  public static void Serialization_EncodeMatrix3f(HandleRef arg0, HandleRef arg1) { EncodeMatrix<float>(arg0, arg1, "Matrix3f"); }
  public static void Serialization_EncodeMatrix4f(HandleRef arg0, HandleRef arg1) { EncodeMatrix<float>(arg0, arg1, "Matrix4f"); }
  public static void Serialization_EncodeMatrix3d(HandleRef arg0, HandleRef arg1) { EncodeMatrix<double>(arg0, arg1, "Matrix3d"); }
  public static void Serialization_EncodeMatrix4d(HandleRef arg0, HandleRef arg1) { EncodeMatrix<double>(arg0, arg1, "Matrix4d"); }
  public static IntPtr Serialization_DecodeMatrix3f(HandleRef arg0) { return DecodeMatrix<float>(arg0, "Matrix3f", 3); }
  public static IntPtr Serialization_DecodeMatrix4f(HandleRef arg0) { return DecodeMatrix<float>(arg0, "Matrix4f", 4); }
  public static IntPtr Serialization_DecodeMatrix3d(HandleRef arg0) { return DecodeMatrix<double>(arg0, "Matrix3d", 3); }
  public static IntPtr Serialization_DecodeMatrix4d(HandleRef arg0) { return DecodeMatrix<double>(arg0, "Matrix4d", 4); }
  public static void delete_UidGenerator(HandleRef arg0) { Free(arg0); }
  public static ulong UidGenerator_UNDEFINED_UID_get() { return UndefinedUid; }
  public static ulong UidGenerator_Generate() { return NewUid(); }
  public static IntPtr new_UidGenerator() { return New(() => new object()); }
  public static void delete_VersionInfo(HandleRef arg0) { Free(arg0); }
  public static void VersionInfo_major_set(HandleRef arg0, int arg1) { Call(() => { Version(arg0).Major = arg1; }); }
  public static int VersionInfo_major_get(HandleRef arg0) { return Call(() => Version(arg0).Major); }
  public static void VersionInfo_minor_set(HandleRef arg0, int arg1) { Call(() => { Version(arg0).Minor = arg1; }); }
  public static int VersionInfo_minor_get(HandleRef arg0) { return Call(() => Version(arg0).Minor); }
  public static void VersionInfo_patch_set(HandleRef arg0, int arg1) { Call(() => { Version(arg0).Patch = arg1; }); }
  public static int VersionInfo_patch_get(HandleRef arg0) { return Call(() => Version(arg0).Patch); }
  public static IntPtr new_VersionInfo() { return New(() => new VersionObject(0, 0, 0)); }
  public static void delete_Versioning(HandleRef arg0) { Free(arg0); }
  public static IntPtr Versioning_Version() { return New(() => new VersionObject(LibraryVersion.Major, LibraryVersion.Minor, LibraryVersion.Patch)); }
  public static string Versioning_VersionString() { return Call(() => LibraryVersion.ToString()); }
  public static bool Versioning_CheckCompatibility__SWIG_0(HandleRef arg0) { return Call(() => LibraryVersion.Supports(Version(arg0))); }
  public static bool Versioning_CheckCompatibility__SWIG_1() { return Call(() => LibraryVersion.Supports(LibraryVersion)); }
  public static IntPtr new_Versioning() { return New(() => new object()); }
}

}
