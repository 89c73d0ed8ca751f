// Stands in for the native IOLink library, which can't be had: serialization, versions and UIDs, done in managed code.
// The encoded layout is the stand-in's own, little-endian: each object starts with the magic "IOLS" and
// the name of its kind (e.g. "Vector3f", "ImageView"), then its content; counts are u64, strings are a
// u64 byte count and UTF-8 bytes, a T[] is its count and its raw elements. Decoding checks the magic and
// the kind, and fails with a message on truncated or malformed data.
using System;
using System.IO;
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
  public void F64(double v) { Raw(BitConverter.GetBytes(v)); }
  public void Bool(bool v) { buffer.WriteByte(v ? (byte)1 : (byte)0); }
  public void String(string s) { Values(Encoding.UTF8.GetBytes(s)); }

  public void Values<T>(T[] v) where T : unmanaged {
    U64((ulong)v.Length);
    Raw(MemoryMarshal.AsBytes(v.AsSpan()).ToArray());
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
  public double F64() { return BitConverter.ToDouble(Raw(8)); }
  public bool Bool() { return Raw(1)[0] != 0; }
  public string String() { return Encoding.UTF8.GetString(Values<byte>()); }

  public T[] Values<T>() where T : unmanaged {
    ulong count = U64();
    ulong size = (ulong)Marshal.SizeOf<T>();
    if (count > int.MaxValue / size)
      throw new InvalidDataException("IOLink stand-in: bad count " + count + " in an encoded " + kind);
    return MemoryMarshal.Cast<byte, T>(Raw(count * size)).ToArray();
  }

  public InvalidDataException Bad(string what) { return new InvalidDataException("IOLink stand-in: " + what + " in an encoded " + kind); }
}

internal static class SerializationLayout {
  public static readonly byte[] Magic = Encoding.ASCII.GetBytes("IOLS");

  public static void WriteBytes(HandleRef stream, byte[] data) {
    throw new NotImplementedException("IOLink stand-in: not done yet");
  }

  // Up to count bytes, fewer at the end of the stream; read in chunks so that a bad length can't
  // allocate more than the stream holds.
  public static byte[] ReadBytes(HandleRef stream, int count) {
    throw new NotImplementedException("IOLink stand-in: not done yet");
  }
}

partial class IOLinkPINVOKE {
  // IOLINK_VERSION: the library's own version object, one handle kept for the library's life.
  private static readonly VersionObject LibraryVersion = new VersionObject(1, 0, 0);
  private static readonly IntPtr LibraryVersionHandle = Ref(LibraryVersion);
  private const ulong UndefinedUid = 0;
  private static long lastUid = (long)UndefinedUid;

  private static VersionObject Version(HandleRef h) { return Get<VersionObject>(h); }

  private static void EncodeVector<T>(HandleRef v, HandleRef stream, string kind) where T : unmanaged {
    Call(() => {
      EncodeWriter w = new EncodeWriter(kind);
      w.Values(Get<T[]>(v));
      w.To(stream);
    });
  }

  // count: the fixed size of a Vector2/3/4, 0 for a VectorX.
  private static IntPtr DecodeVector<T>(HandleRef stream, string kind, int count) where T : unmanaged {
    return New(() => {
      DecodeReader r = new DecodeReader(stream, kind);
      T[] v = r.Values<T>();
      if (count != 0 && v.Length != count)
        throw r.Bad(v.Length + " values where a " + kind + " has " + count);
      return v;
    });
  }

  public static IntPtr IOLINK_VERSION_get() { return Call(() => LibraryVersionHandle); }
  public static string IOLINK_VERSION_STRING_get() { return Call(() => LibraryVersion.ToString()); }
  public static void delete_Serialization(HandleRef arg0) { Free(arg0); }
  public static void Serialization_EncodeImageView(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeImageView(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXi8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXi16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXi32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXi64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXu8(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXu16(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXu32(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXu64(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXf(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeArrayXd(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXi8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXi16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXi32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXi64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXu8(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXu16(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXu32(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXu64(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXf(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeArrayXd(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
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
  public static void Serialization_EncodeDataFrameView(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeDataFrameView(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeMatrix3f(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeMatrix4f(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeMatrix3d(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void Serialization_EncodeMatrix4d(HandleRef arg0, HandleRef arg1) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeMatrix3f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeMatrix4f(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeMatrix3d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static IntPtr Serialization_DecodeMatrix4d(HandleRef arg0) { throw new NotImplementedException("IOLink stand-in: not done yet"); }
  public static void delete_UidGenerator(HandleRef arg0) { Free(arg0); }
  public static ulong UidGenerator_UNDEFINED_UID_get() { return UndefinedUid; }
  public static ulong UidGenerator_Generate() { return Call(() => (ulong)Interlocked.Increment(ref lastUid)); }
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
