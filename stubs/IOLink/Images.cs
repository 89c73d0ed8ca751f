// Stands in for the native IOLink library, which can't be had: image types, image properties, image
// views (in memory, on disk, and derived views that share the data of their source) and their
// factories, done in managed code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace IOLink {

// The axes of an image, in the order of its shape.
internal sealed class ImageTypeObject {
  public List<ImageDimension> Axes;  // one dimension per axis, no repeats

  public ImageTypeObject(IEnumerable<ImageDimension> axes) { Axes = axes.ToList(); }

  // Value: one nibble per axis, dimension + 1, the first axis in the lowest nibble.
  public ulong Value {
    get {
      ulong v = 0;
      for (int i = Axes.Count - 1; i >= 0; i--)
        v = (v << 4) | (ulong)(uint)((int)Axes[i] + 1);
      return v;
    }
  }

  public static ImageTypeObject FromValue(ulong v) {
    var axes = new List<ImageDimension>();
    for (; v != 0; v >>= 4)
      axes.Add((ImageDimension)((int)(v & 0xF) - 1));
    return new ImageTypeObject(axes);
  }

  // The default axes of an image of n dimensions: the first n image dimensions.
  public static ImageTypeObject Default(int n) {
    return new ImageTypeObject(Enumerable.Range(0, n).Select(i => (ImageDimension)i));
  }

  public void Add(ImageDimension d) { if (!Axes.Contains(d)) Axes.Add(d); }

  public int IndexOf(ImageDimension d) {
    int i = Axes.IndexOf(d);
    if (i < 0)
      throw new ArgumentException("IOLink stand-in: the image has no " + d + " axis");
    return i;
  }

  public override string ToString() { return "[" + string.Join(", ", Axes) + "]"; }
}

// Directions in space of the columns, rows and slices of an image.
internal sealed class SpatialDirectionsObject {
  public double[] Column;  // 3 values
  public double[] Row;     // 3 values
  public double[] Slice;   // 3 values: Column x Row

  public SpatialDirectionsObject(double[] column, double[] row) {
    Column = (double[])column.Clone();
    Row = (double[])row.Clone();
    Slice = new double[] { column[1] * row[2] - column[2] * row[1], column[2] * row[0] - column[0] * row[2], column[0] * row[1] - column[1] * row[0] };
  }

  public SpatialDirectionsObject Clone() { return new SpatialDirectionsObject(Column, Row); }
  public bool SameAs(SpatialDirectionsObject o) { return Column.SequenceEqual(o.Column) && Row.SequenceEqual(o.Row); }
  public override string ToString() { return "{column: " + V(Column) + ", row: " + V(Row) + ", slice: " + V(Slice) + "}"; }
  internal static string V(double[] a) { return IOLinkPINVOKE.VectorText(a); }
}

// Where an image lies in space.
internal sealed class SpatialCalibrationObject {
  public double[] Origin = { 0, 0, 0 };   // position of the first element's center
  public double[] Spacing = { 1, 1, 1 };  // size of an element along each direction
  public SpatialDirectionsObject Directions = new SpatialDirectionsObject(new double[] { 1, 0, 0 }, new double[] { 0, 1, 0 });
  public string Unit = "";                // unit of origin and spacing

  public SpatialCalibrationObject Clone() {
    return new SpatialCalibrationObject { Origin = (double[])Origin.Clone(), Spacing = (double[])Spacing.Clone(), Directions = Directions.Clone(), Unit = Unit };
  }

  public bool SameAs(SpatialCalibrationObject o) {
    return Origin.SequenceEqual(o.Origin) && Spacing.SequenceEqual(o.Spacing) && Directions.SameAs(o.Directions) && Unit == o.Unit;
  }

  public override string ToString() {
    return "{origin: " + SpatialDirectionsObject.V(Origin) + ", spacing: " + SpatialDirectionsObject.V(Spacing) + ", directions: " + Directions + ", unit: " + Unit + "}";
  }
}

// What an image's values and axes mean.
internal sealed class ImageInfoObject {
  public ImageTypeObject Axes;                // what each axis is
  public ImageInterpretation Interpretation;  // grayscale, label, RGB...
  public bool Alpha;                          // whether the last channel is an alpha one
  public uint BitDepth;                       // significant bits of a scalar value
  public double[] ValueRange;                 // min and max of the values

  public ImageInfoObject(ImageTypeObject axes, ImageInterpretation interpretation, bool alpha, uint bitDepth, double[] valueRange) {
    Axes = new ImageTypeObject(axes.Axes);
    Interpretation = interpretation;
    Alpha = alpha;
    BitDepth = bitDepth;
    ValueRange = (double[])valueRange.Clone();
  }

  // The info of an image of this data type: interpretation from its element count, its full range.
  public static ImageInfoObject FromDataType(ImageTypeObject axes, DataTypeObject t) {
    uint n = t.ElementCount;
    var interpretation = n == 1 ? ImageInterpretation.GRAYSCALE : n == 3 || n == 4 ? ImageInterpretation.RGB : ImageInterpretation.MULTISPECTRAL;
    return new ImageInfoObject(axes, interpretation, n == 4, t.BitDepth, IOLinkPINVOKE.Range(t));
  }

  // Channels an interpretation has; 0 when any count fits.
  public static uint ChannelCount(ImageInterpretation i) {
    return i == ImageInterpretation.RGB ? 3u : i == ImageInterpretation.UNKNOWN || i == ImageInterpretation.MULTISPECTRAL ? 0u : 1u;
  }

  public ImageInfoObject Clone() { return new ImageInfoObject(Axes, Interpretation, Alpha, BitDepth, ValueRange); }

  public bool SameAs(ImageInfoObject o) {
    return Axes.Axes.SequenceEqual(o.Axes.Axes) && Interpretation == o.Interpretation && Alpha == o.Alpha && BitDepth == o.BitDepth && ValueRange.SequenceEqual(o.ValueRange);
  }

  public override string ToString() {
    return "{axes: " + Axes + ", interpretation: " + Interpretation + ", alpha: " + Alpha + ", bitDepth: " + BitDepth + ", valueRange: " + SpatialDirectionsObject.V(ValueRange) + "}";
  }
}

// Calibration and info of an image.
internal sealed class ImagePropertiesObject {
  public SpatialCalibrationObject Calibration;  // where the image lies
  public ImageInfoObject Info;                   // what its values and axes mean

  public ImagePropertiesObject(SpatialCalibrationObject calibration, ImageInfoObject info) {
    Calibration = calibration.Clone();
    Info = info.Clone();
  }

  public ImagePropertiesObject Clone() { return new ImagePropertiesObject(Calibration, Info); }

  // Fits an image of this shape and type: one axis per dimension, the channels of the
  // interpretation (plus alpha) in one element, a bit depth the type holds.
  public bool IsCompatibleWith(ulong[] shape, DataTypeObject t) {
    uint channels = ImageInfoObject.ChannelCount(Info.Interpretation);
    return Info.Axes.Axes.Count == shape.Length && Info.BitDepth <= t.BitDepth
        && (channels == 0 || channels + (Info.Alpha ? 1u : 0u) == t.ElementCount);
  }
}

// A look-up table: scalar value v of an image maps to Values[v], stored as Type.
internal sealed class LookUpTableObject {
  public DataTypeObject Type;  // the scalar type of the mapped values
  public double[] Values;      // the value for each input value from 0
}

// Any image. Elements are Type.ByteCount bytes; an index has one entry per axis of Shape, the first
// axis varying fastest in buffers. Get/Set move one element without checks: Read/Write and the
// region functions check access rights and bounds first.
internal abstract class ImageObject : ViewObject {
  public ulong[] Shape;                                // size along each axis
  public DataTypeObject Type;                          // type of one element
  public ImagePropertiesObject Properties;             // calibration and info (axes...)
  public object Metadata;                              // the metadata area's node object, or null
  public ImageCapability Capabilities = ImageCapability.READ | ImageCapability.WRITE;  // allowed access

  public abstract void Get(ulong[] index, byte[] buffer, int offset);
  public abstract void Set(ulong[] index, byte[] buffer, int offset);

  protected void Init(ulong[] shape, DataTypeObject type, ImagePropertiesObject properties, object metadata) {
    Shape = (ulong[])shape.Clone();
    Type = type;
    Properties = properties != null ? properties.Clone() : new ImagePropertiesObject(new SpatialCalibrationObject(), ImageInfoObject.FromDataType(ImageTypeObject.Default(shape.Length), type));
    Metadata = metadata;
  }

  public ulong ElementCount { get { ulong n = 1; foreach (ulong s in Shape) n *= s; return n; } }

  void Check(ImageCapability needed) {
    if ((Capabilities & needed) == 0)
      throw new InvalidOperationException("IOLink stand-in: the image is not " + (needed == ImageCapability.READ ? "readable" : "writable"));
  }

  public void CheckIndex(ulong[] index) {
    if (index.Length != Shape.Length || index.Where((x, i) => x >= Shape[i]).Any())
      throw new IndexOutOfRangeException("IOLink stand-in: index " + Fmt(index) + " is outside the image of shape " + Fmt(Shape));
  }

  public void CheckRegion(RegionObject r) {
    if (r.Origin.Length != Shape.Length || r.Origin.Where((o, i) => o + r.Size[i] > Shape[i]).Any())
      throw new ArgumentException("IOLink stand-in: region of origin " + Fmt(r.Origin) + " and size " + Fmt(r.Size) + " is outside the image of shape " + Fmt(Shape));
  }

  public void Read(ulong[] index, byte[] buffer) { Check(ImageCapability.READ); CheckIndex(index); Get(index, buffer, 0); }
  public void Write(ulong[] index, byte[] buffer) { Check(ImageCapability.WRITE); CheckIndex(index); Set(index, buffer, 0); }

  // The elements of a region, in a buffer whose first axis varies fastest.
  public byte[] ReadRegion(RegionObject r) {
    Check(ImageCapability.READ);
    CheckRegion(r);
    int n = (int)Type.ByteCount;
    byte[] buffer = new byte[(long)Count(r.Size) * n];
    ForEach(r.Size, (idx, k) => Get(Add(r.Origin, idx), buffer, (int)k * n));
    return buffer;
  }

  public void WriteRegion(RegionObject r, byte[] buffer) {
    Check(ImageCapability.WRITE);
    CheckRegion(r);
    int n = (int)Type.ByteCount;
    ForEach(r.Size, (idx, k) => Set(Add(r.Origin, idx), buffer, (int)k * n));
  }

  // The region to and from native memory, as the wrappers and the tiling extension hand it.
  public void ReadRegion(RegionObject r, IntPtr dst) {
    byte[] b = ReadRegion(r);
    Marshal.Copy(b, 0, dst, b.Length);
  }

  public void WriteRegion(RegionObject r, IntPtr src) {
    byte[] b = new byte[(long)Count(r.Size) * Type.ByteCount];
    Marshal.Copy(src, b, 0, b.Length);
    WriteRegion(r, b);
  }

  public static ulong Count(ulong[] size) { ulong n = 1; foreach (ulong s in size) n *= s; return n; }
  public static ulong[] Add(ulong[] a, ulong[] b) { return a.Select((x, i) => x + b[i]).ToArray(); }
  public static string Fmt(ulong[] a) { return "[" + string.Join(", ", a) + "]"; }

  // Calls f on each index of a region of this size from 0, first axis fastest, with its rank.
  public static void ForEach(ulong[] size, Action<ulong[], ulong> f) {
    ulong n = Count(size);
    ulong[] idx = new ulong[size.Length];
    for (ulong k = 0; k < n; k++) {
      f((ulong[])idx.Clone(), k);
      for (int d = 0; d < idx.Length && ++idx[d] == size[d]; d++)
        idx[d] = 0;
    }
  }

  // Rank of an index in a buffer of this shape, first axis fastest.
  public static ulong Linear(ulong[] index, ulong[] shape) {
    ulong k = 0;
    for (int d = shape.Length - 1; d >= 0; d--)
      k = k * shape[d] + index[d];
    return k;
  }
}

// An image whose elements are in memory.
internal sealed class MemoryImageObject : ImageObject {
  public byte[] Data;  // every element, first axis fastest

  public MemoryImageObject(ulong[] shape, DataTypeObject type, ImagePropertiesObject properties, object metadata) {
    Init(shape, type, properties, metadata);
    Data = new byte[(long)ElementCount * type.ByteCount];
  }

  public override void Get(ulong[] index, byte[] buffer, int offset) {
    Buffer.BlockCopy(Data, (int)(Linear(index, Shape) * Type.ByteCount), buffer, offset, (int)Type.ByteCount);
  }

  public override void Set(ulong[] index, byte[] buffer, int offset) {
    Buffer.BlockCopy(buffer, offset, Data, (int)(Linear(index, Shape) * Type.ByteCount), (int)Type.ByteCount);
  }
}

// An image whose elements are in a file, first axis fastest; the file goes when the image does.
internal sealed class DiskImageObject : ImageObject {
  public string Path;       // the file
  public FileStream File;   // open on it for reading and writing

  public DiskImageObject(string directory, ulong[] shape, DataTypeObject type, ImagePropertiesObject properties, object metadata) {
    Init(shape, type, properties, metadata);
    Path = System.IO.Path.Combine(directory ?? System.IO.Path.GetTempPath(), "iolink-image-" + Guid.NewGuid().ToString("N") + ".raw");
    File = new FileStream(Path, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.DeleteOnClose);
    File.SetLength((long)(ElementCount * type.ByteCount));
    Origin.DataOrigin = ViewDataOrigin.DRIVE;
  }

  public override void Get(ulong[] index, byte[] buffer, int offset) {
    lock (File) {
      File.Position = (long)(Linear(index, Shape) * Type.ByteCount);
      File.ReadExactly(buffer, offset, (int)Type.ByteCount);
    }
  }

  public override void Set(ulong[] index, byte[] buffer, int offset) {
    lock (File) {
      File.Position = (long)(Linear(index, Shape) * Type.ByteCount);
      File.Write(buffer, offset, (int)Type.ByteCount);
      File.Flush();
    }
  }
}

// An image whose elements are bytes of a RandomAccess (streams area), from its offset 0.
internal sealed class RandomAccessImageObject : ImageObject {
  public RandomAccessObject Access;  // where the bytes are
  public MemoryLayout Layout;        // FORTRAN: first axis fastest; C: last axis fastest

  public RandomAccessImageObject(RandomAccessObject access, MemoryLayout layout, ulong[] shape, DataTypeObject type, ImagePropertiesObject properties, object metadata) {
    Init(shape, type, properties, metadata);
    Access = IOLinkPINVOKE.Hold(access);
    Layout = layout;
    Capabilities = (ImageCapability)(access.Capabilities & (RandomAccessCapability.READ | RandomAccessCapability.WRITE));
  }

  protected internal override void Release() { IOLinkPINVOKE.Drop(Access); }

  long Offset(ulong[] index) {
    ulong k = Layout == MemoryLayout.C ? Linear(index.Reverse().ToArray(), Shape.Reverse().ToArray()) : Linear(index, Shape);
    return (long)(k * Type.ByteCount);
  }

  public override void Get(ulong[] index, byte[] buffer, int offset) {
    if (Access.Read(Offset(index), buffer, offset, (int)Type.ByteCount) < Type.ByteCount)
      throw new IOException("IOLink stand-in: element " + Fmt(index) + " lies past the end of the data (" + Access.Size + " bytes)");
  }

  public override void Set(ulong[] index, byte[] buffer, int offset) {
    if (Access.Write(Offset(index), buffer, offset, (int)Type.ByteCount) < Type.ByteCount)
      throw new IOException("IOLink stand-in: element " + Fmt(index) + " lies past the end of the data (" + Access.Size + " bytes)");
  }
}

// A view computed from other images (region, flip, channel, stack...): it shares their data.
internal sealed class DerivedImageObject : ImageObject {
  public ImageObject[] Sources;                  // the images whose data it shows
  public Action<ulong[], byte[], int> Getter;    // fills the element at an index
  public Action<ulong[], byte[], int> Setter;    // stores it; null for a read-only view

  public DerivedImageObject(ImageObject[] sources, ulong[] shape, DataTypeObject type, ImagePropertiesObject properties, object metadata) {
    Init(shape, type, properties, metadata);
    Sources = sources;
    foreach (ImageObject s in sources)
      IOLinkPINVOKE.Hold(s);
    DerivedFrom(sources);
    Capabilities = sources.Length == 0 ? ImageCapability.READ : sources.Select(s => s.Capabilities).Aggregate((a, b) => a & b);
  }

  protected internal override void Release() {
    foreach (ImageObject s in Sources)
      IOLinkPINVOKE.Drop(s);
  }

  public override void Get(ulong[] index, byte[] buffer, int offset) { Getter(index, buffer, offset); }
  public override void Set(ulong[] index, byte[] buffer, int offset) { Setter(index, buffer, offset); }
}

partial class IOLinkPINVOKE {
  // ---- helpers of the image area ----
  internal static ImageObject Img(HandleRef h) { return Get<ImageObject>(h); }
  static double[] F64(HandleRef h) { return Get<double[]>(h); }
  static ImageTypeObject IType(HandleRef h) { return Get<ImageTypeObject>(h); }
  static ImageInfoObject Info(HandleRef h) { return Get<ImageInfoObject>(h); }
  static ImagePropertiesObject Props(HandleRef h) { return Get<ImagePropertiesObject>(h); }
  static SpatialCalibrationObject Calib(HandleRef h) { return Get<SpatialCalibrationObject>(h); }
  static object Meta(HandleRef h) { return h.Handle == IntPtr.Zero ? null : Get<object>(h); }

  // Full range of a data type's scalar values.
  internal static double[] Range(DataTypeObject t) {
    double bits = t.BitDepth;
    switch (t.Primitive) {
      case PrimitiveTypeId.UNSIGNED_INTEGER: return new double[] { 0, Math.Pow(2, bits) - 1 };
      case PrimitiveTypeId.SIGNED_INTEGER: return new double[] { -Math.Pow(2, bits - 1), Math.Pow(2, bits - 1) - 1 };
      case PrimitiveTypeId.FLOATING_POINT: return bits == 32 ? new double[] { float.MinValue, float.MaxValue } : new double[] { double.MinValue, double.MaxValue };
    }
    throw new InvalidOperationException("IOLink stand-in: data type " + t + " has no range");
  }

  // Scalar i of an element of type t at b[o].
  internal static double ReadScalar(DataTypeObject t, byte[] b, int o, uint i) {
    o += (int)(i * t.ScalarByteCount);
    if (t.Primitive == PrimitiveTypeId.FLOATING_POINT)
      return t.BitDepth == 32 ? BitConverter.ToSingle(b, o) : BitConverter.ToDouble(b, o);
    bool signed = t.Primitive == PrimitiveTypeId.SIGNED_INTEGER;
    switch (t.ScalarByteCount) {
      case 1: return signed ? (sbyte)b[o] : b[o];
      case 2: return signed ? BitConverter.ToInt16(b, o) : BitConverter.ToUInt16(b, o);
      case 4: return signed ? BitConverter.ToInt32(b, o) : BitConverter.ToUInt32(b, o);
      default: return signed ? BitConverter.ToInt64(b, o) : BitConverter.ToUInt64(b, o);
    }
  }

  // Stores v as scalar i of an element of type t at b[o]: integers are rounded and saturated.
  internal static void WriteScalar(DataTypeObject t, double v, byte[] b, int o, uint i) {
    o += (int)(i * t.ScalarByteCount);
    byte[] bytes;
    if (t.Primitive == PrimitiveTypeId.FLOATING_POINT) {
      bytes = t.BitDepth == 32 ? BitConverter.GetBytes((float)v) : BitConverter.GetBytes(v);
    } else {
      double[] r = Range(t);
      v = Math.Round(Math.Clamp(v, r[0], r[1]));
      bytes = t.Primitive == PrimitiveTypeId.SIGNED_INTEGER ? BitConverter.GetBytes((long)v) : BitConverter.GetBytes(v >= 18446744073709551615.0 ? ulong.MaxValue : (ulong)v);
    }
    Buffer.BlockCopy(bytes, 0, b, o, (int)t.ScalarByteCount);
  }

  static ImagePropertiesObject WithAxes(ImageObject src, IEnumerable<ImageDimension> axes) {
    ImagePropertiesObject p = src.Properties.Clone();
    p.Info.Axes = new ImageTypeObject(axes);
    return p;
  }

  // p with the interpretation and alpha that the data type t gives.
  static ImagePropertiesObject Interpreted(ImagePropertiesObject p, DataTypeObject t) {
    ImageInfoObject byType = ImageInfoObject.FromDataType(p.Info.Axes, t);
    p.Info.Interpretation = byType.Interpretation;
    p.Info.Alpha = byType.Alpha;
    return p;
  }

  // A view of src whose index i shows the source's element at map(i).
  static DerivedImageObject Mapped(ImageObject src, ulong[] shape, ImagePropertiesObject properties, Func<ulong[], ulong[]> map) {
    return new DerivedImageObject(new[] { src }, shape, src.Type, properties ?? src.Properties, src.Metadata) {
      Getter = (i, b, o) => src.Get(map(i), b, o),
      Setter = (i, b, o) => src.Set(map(i), b, o),
    };
  }

  // A read-only view of src whose elements, of type t, are f of the source's scalars.
  static DerivedImageObject Converted(ImageObject src, DataTypeObject t, ImagePropertiesObject properties, Func<double, double> f) {
    var v = new DerivedImageObject(new[] { src }, src.Shape, t, properties, src.Metadata) {
      Getter = (i, b, o) => {
        byte[] e = new byte[src.Type.ByteCount];
        src.Get(i, e, 0);
        for (uint c = 0; c < t.ElementCount; c++)
          WriteScalar(t, f(ReadScalar(src.Type, e, 0, c)), b, o, c);
      },
    };
    v.Capabilities &= ImageCapability.READ;
    return v;
  }

  static ImageObject Copy(ImageObject src, ImageObject dst) {
    dst.DerivedFrom(src);
    ImageObject.ForEach(src.Shape, (i, k) => {
      byte[] e = new byte[src.Type.ByteCount];
      src.Read(i, e);
      dst.Set(i, e, 0);
    });
    return dst;
  }

  static ImagePropertiesObject CheckedProperties(HandleRef properties, ulong[] shape, DataTypeObject t) {
    if (properties.Handle == IntPtr.Zero)
      return null;
    ImagePropertiesObject p = Props(properties);
    if (!p.IsCompatibleWith(shape, t))
      throw new ArgumentException("IOLink stand-in: properties " + p.Info + " do not fit an image of shape " + ImageObject.Fmt(shape) + " and type " + t);
    return p;
  }

  static MemoryImageObject AllocateImage(HandleRef shape, HandleRef type, HandleRef properties, HandleRef metadata) {
    ulong[] s = U64(shape);
    return new MemoryImageObject(s, DType(type), CheckedProperties(properties, s, DType(type)), Meta(metadata));
  }

  static DiskImageObject OnDisk(string dir, HandleRef shape, HandleRef type, HandleRef properties, HandleRef metadata) {
    ulong[] s = U64(shape);
    return new DiskImageObject(dir, s, DType(type), CheckedProperties(properties, s, DType(type)), Meta(metadata));
  }

  static MemoryImageObject FromBuffer(HandleRef shape, HandleRef type, IntPtr buffer, uint size, HandleRef properties, HandleRef metadata) {
    MemoryImageObject img = AllocateImage(shape, type, properties, metadata);
    if ((ulong)size < (ulong)img.Data.Length)
      throw new ArgumentException("IOLink stand-in: a buffer of " + size + " bytes is too small for an image of " + img.Data.Length + " bytes");
    Marshal.Copy(buffer, img.Data, 0, img.Data.Length);
    return img;
  }

  static DerivedImageObject Uniform(HandleRef shape, HandleRef type, IntPtr value, HandleRef properties, HandleRef metadata) {
    ulong[] s = U64(shape);
    DataTypeObject t = DType(type);
    byte[] e = new byte[t.ByteCount];
    Marshal.Copy(value, e, 0, e.Length);
    return new DerivedImageObject(new ImageObject[0], s, t, CheckedProperties(properties, s, t), Meta(metadata)) {
      Getter = (i, b, o) => Buffer.BlockCopy(e, 0, b, o, e.Length),
    };
  }

  static DerivedImageObject Region(ImageObject src, RegionObject r) {
    src.CheckRegion(r);
    return Mapped(src, r.Size, null, i => ImageObject.Add(r.Origin, i));
  }

  // The part of the region inside the image.
  static DerivedImageObject AdjustedRegion(ImageObject src, RegionObject r) {
    if (r.Origin.Length != src.Shape.Length)
      throw new ArgumentException("IOLink stand-in: a region of " + r.Origin.Length + " dimensions for an image of " + src.Shape.Length);
    ulong[] origin = r.Origin.Select((o, d) => Math.Min(o, src.Shape[d])).ToArray();
    ulong[] size = origin.Select((o, d) => Math.Min(r.Origin[d] + r.Size[d], src.Shape[d]) - o).ToArray();
    return Region(src, new RegionObject(origin, size));
  }

  static DerivedImageObject Flip(ImageObject src, int axis) {
    if (axis >= src.Shape.Length)
      throw new ArgumentException("IOLink stand-in: the image has no axis " + axis);
    return Mapped(src, src.Shape, null, i => { i[axis] = src.Shape[axis] - 1 - i[axis]; return i; });
  }

  static DerivedImageObject SubSample(ImageObject src, uint step) {
    if (step == 0)
      throw new ArgumentException("IOLink stand-in: a subsampling step must be at least 1");
    return Mapped(src, src.Shape.Select(s => (s + step - 1) / step).ToArray(), null, i => i.Select(x => x * step).ToArray());
  }

  static DerivedImageObject Reinterpret(ImageObject src, List<ImageDimension> axes) {
    if (axes.Count != src.Shape.Length)
      throw new ArgumentException("IOLink stand-in: " + axes.Count + " axes for an image of " + src.Shape.Length + " dimensions");
    return Mapped(src, src.Shape, WithAxes(src, axes), i => i);
  }

  static DerivedImageObject Restricted(ImageObject src, ImageCapability keep) {
    DerivedImageObject v = Mapped(src, src.Shape, null, i => i);
    v.Capabilities &= keep;
    return v;
  }

  internal static DerivedImageObject ExtractChannel(ImageObject src, uint channel) {
    DataTypeObject t = src.Type;
    if (channel >= t.ElementCount)
      throw new ArgumentException("IOLink stand-in: channel " + channel + " of an image of " + t.ElementCount + " channels");
    int n = (int)t.ScalarByteCount, at = (int)channel * n;
    ImagePropertiesObject p = Interpreted(src.Properties.Clone(), t.Scalar);
    return new DerivedImageObject(new[] { src }, src.Shape, t.Scalar, p, src.Metadata) {
      Getter = (i, b, o) => { byte[] e = new byte[t.ByteCount]; src.Get(i, e, 0); Buffer.BlockCopy(e, at, b, o, n); },
      Setter = (i, b, o) => { byte[] e = new byte[t.ByteCount]; src.Get(i, e, 0); Buffer.BlockCopy(b, o, e, at, n); src.Set(i, e, 0); },
    };
  }

  // Moves the CHANNELS axis into the elements.
  static DerivedImageObject AssembleChannels(ImageObject src) {
    List<ImageDimension> axes = src.Properties.Info.Axes.Axes;
    int c = src.Properties.Info.Axes.IndexOf(ImageDimension.CHANNELS);
    if (src.Type.ElementCount != 1)
      throw new ArgumentException("IOLink stand-in: channels to assemble must be of a scalar type, not " + src.Type);
    uint count = (uint)src.Shape[c];
    DataTypeObject t = new DataTypeObject(src.Type.Primitive, count, src.Type.BitDepth, src.Type.Interpretation);
    int n = (int)src.Type.ScalarByteCount;
    Func<ulong[], uint, ulong[]> at = (i, k) => { var l = i.ToList(); l.Insert(c, k); return l.ToArray(); };
    ImagePropertiesObject p = Interpreted(WithAxes(src, axes.Where(a => a != ImageDimension.CHANNELS)), t);
    return new DerivedImageObject(new[] { src }, src.Shape.Where((s, d) => d != c).ToArray(), t, p, src.Metadata) {
      Getter = (i, b, o) => { for (uint k = 0; k < count; k++) src.Get(at(i, k), b, o + (int)k * n); },
      Setter = (i, b, o) => { for (uint k = 0; k < count; k++) src.Set(at(i, k), b, o + (int)k * n); },
    };
  }

  // Moves the channels of the elements to a last CHANNELS axis.
  static DerivedImageObject DisassembleChannels(ImageObject src) {
    DataTypeObject t = src.Type;
    int n = (int)t.ScalarByteCount, last = src.Shape.Length;
    ImagePropertiesObject p = Interpreted(WithAxes(src, src.Properties.Info.Axes.Axes.Append(ImageDimension.CHANNELS)), t.Scalar);
    Func<ulong[], ulong[]> pixel = i => i.Take(last).ToArray();
    return new DerivedImageObject(new[] { src }, src.Shape.Append((ulong)t.ElementCount).ToArray(), t.Scalar, p, src.Metadata) {
      Getter = (i, b, o) => { byte[] e = new byte[t.ByteCount]; src.Get(pixel(i), e, 0); Buffer.BlockCopy(e, (int)i[last] * n, b, o, n); },
      Setter = (i, b, o) => { byte[] e = new byte[t.ByteCount]; src.Get(pixel(i), e, 0); Buffer.BlockCopy(b, o, e, (int)i[last] * n, n); src.Set(pixel(i), e, 0); },
    };
  }

  static void CheckFrames(MultiImageObject m) {
    if (m.Frames.Count == 0)
      throw new ArgumentException("IOLink stand-in: a multi-image view without frames");
    ImageObject f = m.Frames[0];
    if (m.Frames.Any(x => !x.Shape.SequenceEqual(f.Shape) || x.Type.Id != f.Type.Id))
      throw new ArgumentException("IOLink stand-in: frames of different shapes or types");
  }

  // The frames one after the other along a new last axis.
  static DerivedImageObject Stack(MultiImageObject m, ImageDimension? dimension) {
    CheckFrames(m);
    ImageObject f = m.Frames[0];
    ImageObject[] frames = m.Frames.ToArray();
    List<ImageDimension> axes = f.Properties.Info.Axes.Axes;
    ImageDimension d = dimension ?? (axes.Contains(ImageDimension.SLICES) ? ImageDimension.SEQUENCE : ImageDimension.SLICES);
    if (axes.Contains(d))
      throw new ArgumentException("IOLink stand-in: the frames already have a " + d + " axis");
    int last = f.Shape.Length;
    return new DerivedImageObject(frames, f.Shape.Append((ulong)frames.Length).ToArray(), f.Type, WithAxes(f, axes.Append(d)), m.Metadata) {
      Getter = (i, b, o) => frames[i[last]].Get(i.Take(last).ToArray(), b, o),
      Setter = (i, b, o) => frames[i[last]].Set(i.Take(last).ToArray(), b, o),
    };
  }

  // Scalar frames as the channels of one image.
  static DerivedImageObject Interlace(MultiImageObject m, ImageInterpretation? interpretation, bool alpha) {
    CheckFrames(m);
    ImageObject f = m.Frames[0];
    ImageObject[] frames = m.Frames.ToArray();
    if (f.Type.ElementCount != 1)
      throw new ArgumentException("IOLink stand-in: frames to interlace must be of a scalar type, not " + f.Type);
    uint count = (uint)frames.Length;
    DataTypeObject t = new DataTypeObject(f.Type.Primitive, count, f.Type.BitDepth, f.Type.Interpretation);
    ImagePropertiesObject p = Interpreted(f.Properties.Clone(), t);
    if (interpretation.HasValue) {
      p.Info.Interpretation = interpretation.Value;
      p.Info.Alpha = alpha;
    }
    int n = (int)f.Type.ScalarByteCount;
    return new DerivedImageObject(frames, f.Shape, t, p, m.Metadata) {
      Getter = (i, b, o) => { for (int k = 0; k < count; k++) frames[k].Get(i, b, o + k * n); },
      Setter = (i, b, o) => { for (int k = 0; k < count; k++) frames[k].Set(i, b, o + k * n); },
    };
  }

  // The frame at position k along an axis: a view without that axis.
  internal static DerivedImageObject Slice(ImageObject src, int axis, ulong k) {
    ImagePropertiesObject p = WithAxes(src, src.Properties.Info.Axes.Axes.Where((a, d) => d != axis));
    return Mapped(src, src.Shape.Where((s, d) => d != axis).ToArray(), p, i => { var l = i.ToList(); l.Insert(axis, k); return l.ToArray(); });
  }

  static DerivedImageObject AdaptDynamicRange(ImageObject src, DataTypeObject t, double[] input, double[] output) {
    if (t.ElementCount != src.Type.ElementCount)
      throw new ArgumentException("IOLink stand-in: cannot adapt " + src.Type + " to " + t + ": element counts differ");
    ImagePropertiesObject p = src.Properties.Clone();
    p.Info.BitDepth = t.BitDepth;
    p.Info.ValueRange = (double[])output.Clone();
    double scale = (output[1] - output[0]) / (input[1] - input[0]);
    return Converted(src, t, p, v => output[0] + (Math.Clamp(v, input[0], input[1]) - input[0]) * scale);
  }

  static DerivedImageObject AdaptDataType(ImageObject src, DataTypeObject t) {
    if (t.ElementCount != src.Type.ElementCount)
      throw new ArgumentException("IOLink stand-in: cannot adapt " + src.Type + " to " + t + ": element counts differ");
    ImagePropertiesObject p = src.Properties.Clone();
    p.Info.BitDepth = t.BitDepth;
    p.Info.ValueRange = Range(t);
    return Converted(src, t, p, v => v);
  }

  static DerivedImageObject AttachLut(ImageObject src, LookUpTableObject lut) {
    if (src.Type.ElementCount != 1 || src.Type.Primitive == PrimitiveTypeId.FLOATING_POINT)
      throw new ArgumentException("IOLink stand-in: a look-up table applies to an integer scalar image, not " + src.Type);
    ImagePropertiesObject p = src.Properties.Clone();
    p.Info.BitDepth = lut.Type.BitDepth;
    p.Info.ValueRange = new double[] { lut.Values.Min(), lut.Values.Max() };
    return Converted(src, lut.Type, p, v => {
      if (v < 0 || v >= lut.Values.Length)
        throw new IndexOutOfRangeException("IOLink stand-in: value " + v + " is outside a look-up table of " + lut.Values.Length + " values");
      return lut.Values[(int)v];
    });
  }

  static DerivedImageObject ThreadSafe(ImageObject src) {
    object gate = new object();
    return new DerivedImageObject(new[] { src }, src.Shape, src.Type, src.Properties, src.Metadata) {
      Getter = (i, b, o) => { lock (gate) src.Get(i, b, o); },
      Setter = (i, b, o) => { lock (gate) src.Set(i, b, o); },
    };
  }

  static RandomAccessImageObject FromRandomAccess(HandleRef access, MemoryLayout layout, HandleRef shape, HandleRef type, HandleRef properties, HandleRef metadata) {
    ulong[] s = U64(shape);
    return new RandomAccessImageObject(Get<RandomAccessObject>(access), layout, s, DType(type), CheckedProperties(properties, s, DType(type)), Meta(metadata));
  }

  // A view of a tensor's elements (views area), with these axes or the default ones.
  static DerivedImageObject FromTensor(TensorObject t, ImageTypeObject axes) {
    ulong[] shape = t.Shape;
    if (axes != null && axes.Axes.Count != shape.Length)
      throw new ArgumentException("IOLink stand-in: " + axes.Axes.Count + " axes for a tensor of " + shape.Length + " dimensions");
    int n = (int)t.Type.ByteCount;
    var p = new ImagePropertiesObject(new SpatialCalibrationObject(), ImageInfoObject.FromDataType(axes ?? ImageTypeObject.Default(shape.Length), t.Type));
    var v = new DerivedImageObject(new ImageObject[0], shape, t.Type, p, null) {
      Getter = (i, b, o) => Buffer.BlockCopy(t.Data, (int)ImageObject.Linear(i, shape) * n, b, o, n),
      Setter = (i, b, o) => Buffer.BlockCopy(b, o, t.Data, (int)ImageObject.Linear(i, shape) * n, n),
    };
    v.Capabilities = (ImageCapability)(t.Capabilities & (ulong)(ImageCapability.READ | ImageCapability.WRITE));
    v.DerivedFrom(t);
    return v;
  }

  // ---- ImageView ----
  public static void delete_ImageView(HandleRef arg0) { Free(arg0); }
  public static IntPtr ImageView_SWIGSmartPtrUpcast(IntPtr arg0) { return Ref(Get<object>(arg0)); }
  public static IntPtr ImageView_GetType(HandleRef arg0) { return New(() => Img(arg0).Type); }
  public static IntPtr ImageView_GetProperties(HandleRef arg0) { return New(() => Img(arg0).Properties); }
  public static void ImageView_SetProperties(HandleRef arg0, HandleRef arg1) {
    Call(() => { ImageObject img = Img(arg0); img.Properties = CheckedProperties(arg1, img.Shape, img.Type).Clone(); });
  }
  public static IntPtr ImageView_GetMetadata(HandleRef arg0) { return New(() => Img(arg0).Metadata); }
  public static void ImageView_SetMetadata(HandleRef arg0, HandleRef arg1) { Call(() => { Img(arg0).Metadata = Meta(arg1); }); }
  public static void ImageView_Read(HandleRef arg0, HandleRef arg1, IntPtr arg2) {
    Call(() => { ImageObject img = Img(arg0); byte[] e = new byte[img.Type.ByteCount]; img.Read(U64(arg1), e); Marshal.Copy(e, 0, arg2, e.Length); });
  }
  public static void ImageView_Write(HandleRef arg0, HandleRef arg1, IntPtr arg2) {
    Call(() => { ImageObject img = Img(arg0); byte[] e = new byte[img.Type.ByteCount]; Marshal.Copy(arg2, e, 0, e.Length); img.Write(U64(arg1), e); });
  }
  public static void ImageView_ReadRegion(HandleRef arg0, HandleRef arg1, IntPtr arg2) {
    Call(() => Img(arg0).ReadRegion(Get<RegionObject>(arg1), arg2));
  }
  public static void ImageView_WriteRegion(HandleRef arg0, HandleRef arg1, IntPtr arg2) {
    Call(() => Img(arg0).WriteRegion(Get<RegionObject>(arg1), arg2));
  }

  // ---- LookUpTable ----
  public static void delete_LookUpTable(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_LookUpTable(HandleRef arg0, HandleRef arg1) {
    return New(() => new LookUpTableObject { Type = DType(arg0).Scalar, Values = (double[])F64(arg1).Clone() });
  }

  // ---- ImageInfoProperty ----
  public static void delete_ImageInfoProperty(HandleRef arg0) { Free(arg0); }
  public static IntPtr ImageInfoProperty_GetAxesInterpretation(HandleRef arg0) { return New(() => new ImageTypeObject(Info(arg0).Axes.Axes)); }
  public static void ImageInfoProperty_SetAxesInterpretation(HandleRef arg0, HandleRef arg1) { Call(() => { Info(arg0).Axes = new ImageTypeObject(IType(arg1).Axes); }); }
  public static int ImageInfoProperty_GetInterpretation(HandleRef arg0) { return Call(() => (int)Info(arg0).Interpretation); }
  public static bool ImageInfoProperty_GetAlpha(HandleRef arg0) { return Call(() => Info(arg0).Alpha); }
  public static uint ImageInfoProperty_GetBitDepth(HandleRef arg0) { return Call(() => Info(arg0).BitDepth); }
  public static IntPtr ImageInfoProperty_GetValueRange(HandleRef arg0) { return New(() => Info(arg0).ValueRange.Clone()); }
  public static uint ImageInfoProperty_ChannelCount(int arg0) { return Call(() => ImageInfoObject.ChannelCount((ImageInterpretation)arg0)); }
  public static IntPtr new_ImageInfoProperty__SWIG_0(HandleRef arg0, int arg1, bool arg2, uint arg3, HandleRef arg4) {
    return New(() => new ImageInfoObject(IType(arg0), (ImageInterpretation)arg1, arg2, arg3, F64(arg4)));
  }
  public static IntPtr new_ImageInfoProperty__SWIG_1(HandleRef arg0, int arg1, bool arg2, HandleRef arg3) {
    return New(() => new ImageInfoObject(IType(arg0), (ImageInterpretation)arg1, arg2, DType(arg3).BitDepth, Range(DType(arg3))));
  }
  public static IntPtr new_ImageInfoProperty__SWIG_2(HandleRef arg0) { return New(() => ImageInfoObject.FromDataType(ImageTypeObject.Default(2), DType(arg0))); }
  public static IntPtr new_ImageInfoProperty__SWIG_3(HandleRef arg0, HandleRef arg1) { return New(() => ImageInfoObject.FromDataType(IType(arg0), DType(arg1))); }
  public static IntPtr new_ImageInfoProperty__SWIG_4(HandleRef arg0) { return New(() => Info(arg0).Clone()); }
  public static void ImageInfoProperty_SetInterpretation(HandleRef arg0, int arg1) { Call(() => { Info(arg0).Interpretation = (ImageInterpretation)arg1; }); }
  public static void ImageInfoProperty_SetAlpha(HandleRef arg0, bool arg1) { Call(() => { Info(arg0).Alpha = arg1; }); }
  public static void ImageInfoProperty_SetBitDepth(HandleRef arg0, uint arg1) { Call(() => { Info(arg0).BitDepth = arg1; }); }
  public static void ImageInfoProperty_SetValueRange(HandleRef arg0, HandleRef arg1) { Call(() => { Info(arg0).ValueRange = (double[])F64(arg1).Clone(); }); }
  public static string ImageInfoProperty_ToString(HandleRef arg0) { return Call(() => Info(arg0).ToString()); }
  public static bool ImageInfoProperty_InternalEqual(HandleRef arg0, HandleRef arg1) { return Call(() => Info(arg0).SameAs(Info(arg1))); }

  // ---- ImageProperties ----
  public static void delete_ImageProperties(HandleRef arg0) { Free(arg0); }
  // The calibration and info inside the properties, not copies: the wrapper does not own these handles.
  public static IntPtr ImageProperties_GetCalibration(HandleRef arg0) { return New(() => Props(arg0).Calibration); }
  public static IntPtr ImageProperties_GetImageInfo(HandleRef arg0) { return New(() => Props(arg0).Info); }
  public static void ImageProperties_SetCalibration(HandleRef arg0, HandleRef arg1) { Call(() => { Props(arg0).Calibration = Calib(arg1).Clone(); }); }
  public static void ImageProperties_SetImageInfo(HandleRef arg0, HandleRef arg1) { Call(() => { Props(arg0).Info = Info(arg1).Clone(); }); }
  public static IntPtr ImageProperties_FromDataType(HandleRef arg0) {
    return New(() => new ImagePropertiesObject(new SpatialCalibrationObject(), ImageInfoObject.FromDataType(ImageTypeObject.Default(2), DType(arg0))));
  }
  public static IntPtr ImageProperties_FromProperties__SWIG_0(HandleRef arg0, HandleRef arg1) { return New(() => new ImagePropertiesObject(Calib(arg0), Info(arg1))); }
  public static IntPtr ImageProperties_FromProperties__SWIG_1(HandleRef arg0, HandleRef arg1) { return New(() => new ImagePropertiesObject(Calib(arg1), Props(arg0).Info)); }
  public static IntPtr ImageProperties_FromProperties__SWIG_2(HandleRef arg0, HandleRef arg1) { return New(() => new ImagePropertiesObject(Props(arg0).Calibration, Info(arg1))); }
  public static IntPtr new_ImageProperties__SWIG_0(HandleRef arg0, HandleRef arg1) { return New(() => new ImagePropertiesObject(Calib(arg0), Info(arg1))); }
  public static IntPtr new_ImageProperties__SWIG_1(HandleRef arg0) { return New(() => Props(arg0).Clone()); }
  public static string ImageProperties_ToString(HandleRef arg0) { return Call(() => "{calibration: " + Props(arg0).Calibration + ", imageInfo: " + Props(arg0).Info + "}"); }
  public static IntPtr ImageProperties_Clone(HandleRef arg0) { return New(() => Props(arg0).Clone()); }
  public static bool ImageProperties_IsCompatibleWith(HandleRef arg0, HandleRef arg1, HandleRef arg2) { return Call(() => Props(arg0).IsCompatibleWith(U64(arg1), DType(arg2))); }
  public static bool ImageProperties_InternalEqual(HandleRef arg0, HandleRef arg1) {
    return Call(() => Props(arg0).Calibration.SameAs(Props(arg1).Calibration) && Props(arg0).Info.SameAs(Props(arg1).Info));
  }

  // ---- ImageType ----
  public static void delete_ImageType(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ImageType__SWIG_0() { return New(() => new ImageTypeObject(new ImageDimension[0])); }
  public static IntPtr new_ImageType__SWIG_1(int arg0) { return New(() => new ImageTypeObject(new[] { (ImageDimension)arg0 })); }
  public static IntPtr new_ImageType__SWIG_2(ulong arg0) { return New(() => ImageTypeObject.FromValue(arg0)); }
  public static bool ImageType_Has(HandleRef arg0, int arg1) { return Call(() => IType(arg0).Axes.Contains((ImageDimension)arg1)); }
  public static void ImageType_Add__SWIG_0(HandleRef arg0, int arg1) { Call(() => IType(arg0).Add((ImageDimension)arg1)); }
  public static uint ImageType_DimensionCount(HandleRef arg0) { return Call(() => (uint)IType(arg0).Axes.Count); }
  public static void ImageType_Add__SWIG_1(HandleRef arg0, HandleRef arg1) { Call(() => { foreach (var d in IType(arg1).Axes.ToList()) IType(arg0).Add(d); }); }
  public static void ImageType_Remove__SWIG_0(HandleRef arg0, int arg1) { Call(() => { IType(arg0).Axes.Remove((ImageDimension)arg1); }); }
  public static void ImageType_Remove__SWIG_1(HandleRef arg0, uint arg1) {
    Call(() => { ImageTypeObject t = IType(arg0); CheckIndex(arg1, t.Axes.Count); t.Axes.RemoveAt((int)arg1); });
  }
  public static void ImageType_Remove__SWIG_2(HandleRef arg0, HandleRef arg1) { Call(() => { foreach (var d in IType(arg1).Axes.ToList()) IType(arg0).Axes.Remove(d); }); }
  public static int ImageType_Dimension(HandleRef arg0, uint arg1) { return Call(() => { ImageTypeObject t = IType(arg0); CheckIndex(arg1, t.Axes.Count); return (int)t.Axes[(int)arg1]; }); }
  public static uint ImageType_IndexDimension(HandleRef arg0, int arg1) { return Call(() => (uint)IType(arg0).IndexOf((ImageDimension)arg1)); }
  public static string ImageType_ToString(HandleRef arg0) { return Call(() => IType(arg0).ToString()); }
  public static ulong ImageType_Value(HandleRef arg0) { return Call(() => IType(arg0).Value); }
  public static bool ImageType_InternalEqual(HandleRef arg0, HandleRef arg1) { return Call(() => IType(arg0).Axes.SequenceEqual(IType(arg1).Axes)); }
  public static IntPtr new_ImageType__SWIG_3(HandleRef arg0) { return New(() => new ImageTypeObject(IType(arg0).Axes)); }

  // ---- ImageViewFactory ----
  public static void delete_ImageViewFactory(HandleRef arg0) { Free(arg0); }
  public static IntPtr ImageViewFactory_Allocate__SWIG_0(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3) { return New(() => AllocateImage(arg0, arg1, arg2, arg3)); }
  public static IntPtr ImageViewFactory_Allocate__SWIG_1(HandleRef arg0, HandleRef arg1) { return New(() => AllocateImage(arg0, arg1, default, default)); }
  public static IntPtr ImageViewFactory_CopyInMemory(HandleRef arg0) {
    return New(() => { ImageObject s = Img(arg0); return Copy(s, new MemoryImageObject(s.Shape, s.Type, s.Properties, s.Metadata)); });
  }
  public static IntPtr ImageViewFactory_CreateOnDisk__SWIG_0(string arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3, HandleRef arg4) { return New(() => OnDisk(arg0, arg1, arg2, arg3, arg4)); }
  public static IntPtr ImageViewFactory_CreateOnDisk__SWIG_1(string arg0, HandleRef arg1, HandleRef arg2) { return New(() => OnDisk(arg0, arg1, arg2, default, default)); }
  public static IntPtr ImageViewFactory_CreateOnDisk__SWIG_2(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3) { return New(() => OnDisk(null, arg0, arg1, arg2, arg3)); }
  public static IntPtr ImageViewFactory_CreateOnDisk__SWIG_3(HandleRef arg0, HandleRef arg1) { return New(() => OnDisk(null, arg0, arg1, default, default)); }
  public static IntPtr ImageViewFactory_CopyOnDisk__SWIG_0(HandleRef arg0) { return ImageViewFactory_CopyOnDisk__SWIG_1(arg0, null); }
  public static IntPtr ImageViewFactory_CopyOnDisk__SWIG_1(HandleRef arg0, string arg1) {
    return New(() => { ImageObject s = Img(arg0); return Copy(s, new DiskImageObject(arg1, s.Shape, s.Type, s.Properties, s.Metadata)); });
  }
  public static IntPtr ImageViewFactory_FromBuffer__SWIG_0(HandleRef arg0, HandleRef arg1, IntPtr arg2, uint arg3, HandleRef arg4, HandleRef arg5) { return New(() => FromBuffer(arg0, arg1, arg2, arg3, arg4, arg5)); }
  public static IntPtr ImageViewFactory_FromBuffer__SWIG_1(HandleRef arg0, HandleRef arg1, IntPtr arg2, uint arg3) { return New(() => FromBuffer(arg0, arg1, arg2, arg3, default, default)); }
  public static IntPtr ImageViewFactory_FromRandomAccess__SWIG_0(HandleRef arg0, int arg1, HandleRef arg2, HandleRef arg3, HandleRef arg4, HandleRef arg5) { return New(() => FromRandomAccess(arg0, (MemoryLayout)arg1, arg2, arg3, arg4, arg5)); }
  public static IntPtr ImageViewFactory_FromRandomAccess__SWIG_1(HandleRef arg0, int arg1, HandleRef arg2, HandleRef arg3) { return New(() => FromRandomAccess(arg0, (MemoryLayout)arg1, arg2, arg3, default, default)); }
  public static IntPtr ImageViewFactory_FromRandomAccess__SWIG_2(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3, HandleRef arg4) { return New(() => FromRandomAccess(arg0, MemoryLayout.FORTRAN, arg1, arg2, arg3, arg4)); }
  public static IntPtr ImageViewFactory_FromRandomAccess__SWIG_3(HandleRef arg0, HandleRef arg1, HandleRef arg2) { return New(() => FromRandomAccess(arg0, MemoryLayout.FORTRAN, arg1, arg2, default, default)); }
  // A view on the same data with other properties and metadata.
  public static IntPtr ImageViewFactory_FromImageView(HandleRef arg0, HandleRef arg1, HandleRef arg2) {
    return New(() => {
      ImageObject s = Img(arg0);
      DerivedImageObject v = Mapped(s, s.Shape, CheckedProperties(arg1, s.Shape, s.Type) ?? s.Properties, i => i);
      v.Metadata = Meta(arg2);
      return v;
    });
  }
  public static IntPtr ImageViewFactory_Uniform__SWIG_0(HandleRef arg0, HandleRef arg1, IntPtr arg2, HandleRef arg3, HandleRef arg4) { return New(() => Uniform(arg0, arg1, arg2, arg3, arg4)); }
  public static IntPtr ImageViewFactory_Uniform__SWIG_1(HandleRef arg0, HandleRef arg1, IntPtr arg2) { return New(() => Uniform(arg0, arg1, arg2, default, default)); }
  public static IntPtr ImageViewFactory_AdaptDynamicRange(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3) { return New(() => AdaptDynamicRange(Img(arg0), DType(arg1), F64(arg2), F64(arg3))); }
  public static IntPtr ImageViewFactory_AdaptDataType(HandleRef arg0, HandleRef arg1) { return New(() => AdaptDataType(Img(arg0), DType(arg1))); }
  public static IntPtr ImageViewFactory_ExtractChannel(HandleRef arg0, uint arg1) { return New(() => ExtractChannel(Img(arg0), arg1)); }
  public static IntPtr ImageViewFactory_ExtractRegion(HandleRef arg0, HandleRef arg1) { return New(() => Region(Img(arg0), Get<RegionObject>(arg1))); }
  public static IntPtr ImageViewFactory_ExtractAdjustedRegion(HandleRef arg0, HandleRef arg1) { return New(() => AdjustedRegion(Img(arg0), Get<RegionObject>(arg1))); }
  public static IntPtr ImageViewFactory_Stack__SWIG_0(HandleRef arg0, int arg1) { return New(() => Stack(Get<MultiImageObject>(arg0), (ImageDimension)arg1)); }
  public static IntPtr ImageViewFactory_Stack__SWIG_1(HandleRef arg0) { return New(() => Stack(Get<MultiImageObject>(arg0), null)); }
  // The thread count only spreads the work natively: the view is the same.
  public static IntPtr ImageViewFactory_Stack__SWIG_2(HandleRef arg0, int arg1, uint arg2) { return New(() => Stack(Get<MultiImageObject>(arg0), (ImageDimension)arg1)); }
  public static IntPtr ImageViewFactory_AssembleChannels(HandleRef arg0) { return New(() => AssembleChannels(Img(arg0))); }
  public static IntPtr ImageViewFactory_DisassembleChannels(HandleRef arg0) { return New(() => DisassembleChannels(Img(arg0))); }
  public static IntPtr ImageViewFactory_Interlace__SWIG_0(HandleRef arg0, int arg1, bool arg2) { return New(() => Interlace(Get<MultiImageObject>(arg0), (ImageInterpretation)arg1, arg2)); }
  public static IntPtr ImageViewFactory_Interlace__SWIG_1(HandleRef arg0) { return New(() => Interlace(Get<MultiImageObject>(arg0), null, false)); }
  public static IntPtr ImageViewFactory_Reinterpret(HandleRef arg0, HandleRef arg1) { return New(() => Reinterpret(Img(arg0), IType(arg1).Axes)); }
  public static IntPtr ImageViewFactory_ReinterpretAxes(HandleRef arg0, ImageDimension[] arg1, uint arg2) { return New(() => Reinterpret(Img(arg0), arg1.Take((int)arg2).ToList())); }
  public static IntPtr ImageViewFactory_SubSample(HandleRef arg0, uint arg1) { return New(() => SubSample(Img(arg0), arg1)); }
  public static IntPtr ImageViewFactory_Flip__SWIG_0(HandleRef arg0, int arg1) { return New(() => Flip(Img(arg0), Img(arg0).Properties.Info.Axes.IndexOf((ImageDimension)arg1))); }
  public static IntPtr ImageViewFactory_Flip__SWIG_1(HandleRef arg0, uint arg1) { return New(() => Flip(Img(arg0), (int)arg1)); }
  public static IntPtr ImageViewFactory_MakeThreadSafe(HandleRef arg0) { return New(() => ThreadSafe(Img(arg0))); }
  public static IntPtr ImageViewFactory_AttachLut(HandleRef arg0, HandleRef arg1) { return New(() => AttachLut(Img(arg0), Get<LookUpTableObject>(arg1))); }
  public static IntPtr ImageViewFactory_FromTensor__SWIG_0(HandleRef arg0, HandleRef arg1) { return New(() => FromTensor(Get<TensorObject>(arg0), IType(arg1))); }
  public static IntPtr ImageViewFactory_FromTensor__SWIG_1(HandleRef arg0) { return New(() => FromTensor(Get<TensorObject>(arg0), null)); }

  // ---- ImageViewProvider ----
  public static void delete_ImageViewProvider(HandleRef arg0) { Free(arg0); }
  public static bool ImageViewProvider_IsImage(HandleRef arg0) { return Call(() => Get<object>(arg0) is ImageObject); }
  public static IntPtr ImageViewProvider_ToImage(HandleRef arg0) { return New(() => Get<object>(arg0) as ImageObject); }
  public static IntPtr ImageViewProvider_ToReadOnly(HandleRef arg0) { return New(() => Restricted(Img(arg0), ImageCapability.READ)); }
  public static IntPtr ImageViewProvider_ToWriteOnly(HandleRef arg0) { return New(() => Restricted(Img(arg0), ImageCapability.WRITE)); }
  public static IntPtr new_ImageViewProvider() { return New(() => new object()); }

  // ---- SpatialCalibrationProperty ----
  static IntPtr NewCalibration(HandleRef origin, HandleRef spacing, HandleRef directions, string unit) {
    return New(() => {
      var c = new SpatialCalibrationObject();
      if (origin.Handle != IntPtr.Zero) c.Origin = (double[])F64(origin).Clone();
      if (spacing.Handle != IntPtr.Zero) c.Spacing = (double[])F64(spacing).Clone();
      if (directions.Handle != IntPtr.Zero) c.Directions = Get<SpatialDirectionsObject>(directions).Clone();
      if (unit != null) c.Unit = unit;
      return c;
    });
  }
  public static void delete_SpatialCalibrationProperty(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_0() { return NewCalibration(default, default, default, null); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_1(HandleRef arg0) { return NewCalibration(arg0, default, default, null); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_2(HandleRef arg0, HandleRef arg1) { return NewCalibration(arg0, arg1, default, null); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_3(HandleRef arg0, HandleRef arg1, HandleRef arg2) { return NewCalibration(arg0, arg1, arg2, null); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_4(HandleRef arg0, HandleRef arg1, HandleRef arg2, string arg3) { return NewCalibration(arg0, arg1, arg2, arg3); }
  public static IntPtr new_SpatialCalibrationProperty__SWIG_5(HandleRef arg0) { return New(() => Calib(arg0).Clone()); }
  public static IntPtr SpatialCalibrationProperty_GetOrigin(HandleRef arg0) { return New(() => Calib(arg0).Origin.Clone()); }
  public static IntPtr SpatialCalibrationProperty_GetSpacing(HandleRef arg0) { return New(() => Calib(arg0).Spacing.Clone()); }
  public static IntPtr SpatialCalibrationProperty_GetDirections(HandleRef arg0) { return New(() => Calib(arg0).Directions.Clone()); }
  public static string SpatialCalibrationProperty_GetUnit(HandleRef arg0) { return Call(() => Calib(arg0).Unit); }
  public static void SpatialCalibrationProperty_SetOrigin(HandleRef arg0, HandleRef arg1) { Call(() => { Calib(arg0).Origin = (double[])F64(arg1).Clone(); }); }
  public static void SpatialCalibrationProperty_SetSpacing(HandleRef arg0, HandleRef arg1) { Call(() => { Calib(arg0).Spacing = (double[])F64(arg1).Clone(); }); }
  public static void SpatialCalibrationProperty_SetDirections(HandleRef arg0, HandleRef arg1) { Call(() => { Calib(arg0).Directions = Get<SpatialDirectionsObject>(arg1).Clone(); }); }
  public static void SpatialCalibrationProperty_SetUnit(HandleRef arg0, string arg1) { Call(() => { Calib(arg0).Unit = arg1; }); }
  public static string SpatialCalibrationProperty_ToString(HandleRef arg0) { return Call(() => Calib(arg0).ToString()); }
  public static bool SpatialCalibrationProperty_InternalEqual(HandleRef arg0, HandleRef arg1) { return Call(() => Calib(arg0).SameAs(Calib(arg1))); }

  // ---- SpatialDirections ----
  static SpatialDirectionsObject Dirs(HandleRef h) { return Get<SpatialDirectionsObject>(h); }
  public static void delete_SpatialDirections(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_SpatialDirections__SWIG_0() { return New(() => new SpatialCalibrationObject().Directions); }
  public static IntPtr new_SpatialDirections__SWIG_1(HandleRef arg0, HandleRef arg1) { return New(() => new SpatialDirectionsObject(F64(arg0), F64(arg1))); }
  public static IntPtr new_SpatialDirections__SWIG_2(HandleRef arg0) { return New(() => Dirs(arg0).Clone()); }
  public static IntPtr SpatialDirections_GetColumnDirection(HandleRef arg0) { return New(() => Dirs(arg0).Column.Clone()); }
  public static IntPtr SpatialDirections_GetRowDirection(HandleRef arg0) { return New(() => Dirs(arg0).Row.Clone()); }
  public static IntPtr SpatialDirections_GetSliceDirection(HandleRef arg0) { return New(() => Dirs(arg0).Slice.Clone()); }
  public static string SpatialDirections_ToString(HandleRef arg0) { return Call(() => Dirs(arg0).ToString()); }
  public static bool SpatialDirections_InternalEqual(HandleRef arg0, HandleRef arg1) { return Call(() => Dirs(arg0).SameAs(Dirs(arg1))); }
}

}
