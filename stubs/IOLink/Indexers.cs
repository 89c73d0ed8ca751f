// Stands in for the native IOLink library, which can't be had: indexers (shape, strides, memory layout), done in managed code.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace IOLink {

// Maps an N-dimensional index to a position in a data buffer.
internal class IndexerObject {
  public ulong[] Shape;            // extent of each dimension
  public DataTypeObject Dtype;     // type of one element (UINT8 when none is given)
  public ulong[] ByteStride;       // bytes to skip to advance one step along each dimension
  public ulong[] Layout;           // dimension indices ordered from major (slowest) to minor (fastest)

  public IndexerObject(ulong[] shape, DataTypeObject dtype, ulong[] byteStride, ulong[] layout) {
    if (byteStride.Length != shape.Length || layout.Length != shape.Length)
      throw new ArgumentException("Indexer shape, strides and layout must have as many entries as dimensions");
    Shape = shape;
    Dtype = dtype;
    ByteStride = byteStride;
    Layout = layout;
  }

  // FORTRAN: first dimension fastest, so major to minor is n-1 .. 0; C: last dimension fastest.
  public static ulong[] StandardLayout(int n, MemoryLayout layout) {
    return Enumerable.Range(0, n).Select(i => (ulong)(layout == MemoryLayout.C ? i : n - 1 - i)).ToArray();
  }

  // Major to minor order of the dimensions, from the largest byte stride to the smallest.
  public static ulong[] LayoutFromStrides(ulong[] byteStride) {
    return Enumerable.Range(0, byteStride.Length).OrderByDescending(i => byteStride[i]).ThenByDescending(i => i).Select(i => (ulong)i).ToArray();
  }

  // Byte strides of a continuous buffer in the given layout.
  public static ulong[] ContinuousStrides(ulong[] shape, ulong[] layout, ulong elementBytes) {
    ulong[] stride = new ulong[shape.Length];
    ulong step = elementBytes;
    foreach (ulong d in layout.Reverse()) {
      stride[d] = step;
      step *= shape[d];
    }
    return stride;
  }

  public static IndexerObject Continuous(ulong[] shape, DataTypeObject dtype, ulong[] layout) {
    return new IndexerObject(shape, dtype, ContinuousStrides(shape, layout, dtype.ByteCount), layout);
  }

  public ulong ElementCount { get { return Shape.Aggregate(1UL, (n, s) => n * s); } }

  // Bytes from the first element to the end of the last one.
  public ulong ByteCount {
    get {
      if (ElementCount == 0)
        return 0;
      ulong last = 0;
      for (int d = 0; d < Shape.Length; d++)
        last += (Shape[d] - 1) * ByteStride[d];
      return last + Dtype.ByteCount;
    }
  }

  public ulong ByteOffset(ulong[] index) {
    if (index.Length != Shape.Length)
      throw new ArgumentException("Index has " + index.Length + " dimensions, the indexer has " + Shape.Length);
    ulong offset = 0;
    for (int d = 0; d < index.Length; d++) {
      if (index[d] >= Shape[d])
        throw new IndexOutOfRangeException("Index " + index[d] + " is out of range for dimension " + d + " of size " + Shape[d]);
      offset += index[d] * ByteStride[d];
    }
    return offset;
  }

  public bool IsContinuous {
    get {
      ulong[] continuous = ContinuousStrides(Shape, Layout, Dtype.ByteCount);
      return Enumerable.Range(0, Shape.Length).All(d => Shape[d] <= 1 || ByteStride[d] == continuous[d]);
    }
  }
}

partial class IOLinkPINVOKE {
  // Without a data type, strides count in elements of one byte.
  static readonly DataTypeObject DefaultIndexerType = new DataTypeObject((ulong)DataTypeId.UINT8);

  static IndexerObject Idx(HandleRef h) { return Get<IndexerObject>(h); }
  static ulong[] U64(HandleRef h) { return (ulong[])Get<ulong[]>(h).Clone(); }

  public static void delete_Indexer(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_Indexer__SWIG_0() { return New(() => new IndexerObject(new ulong[0], DefaultIndexerType, new ulong[0], new ulong[0])); }
  public static IntPtr new_Indexer__SWIG_1(HandleRef arg0, HandleRef arg1, HandleRef arg2) { return New(() => new IndexerObject(U64(arg0), DefaultIndexerType, U64(arg1), U64(arg2))); }
  public static IntPtr new_Indexer__SWIG_2(HandleRef arg0, HandleRef arg1, int arg2) { return New(() => new IndexerObject(U64(arg0), DefaultIndexerType, U64(arg1), IndexerObject.StandardLayout(U64(arg0).Length, (MemoryLayout)arg2))); }
  public static IntPtr new_Indexer__SWIG_3(HandleRef arg0, HandleRef arg1) { return New(() => IndexerObject.Continuous(U64(arg0), DefaultIndexerType, U64(arg1))); }
  public static IntPtr new_Indexer__SWIG_4(HandleRef arg0, int arg1) { return New(() => IndexerObject.Continuous(U64(arg0), DefaultIndexerType, IndexerObject.StandardLayout(U64(arg0).Length, (MemoryLayout)arg1))); }
  public static IntPtr new_Indexer__SWIG_5(HandleRef arg0) { return new_Indexer__SWIG_4(arg0, (int)MemoryLayout.FORTRAN); }
  public static IntPtr new_Indexer__SWIG_6(HandleRef arg0, HandleRef arg1) { return new_Indexer__SWIG_7(arg0, arg1, (int)MemoryLayout.FORTRAN); }
  public static IntPtr new_Indexer__SWIG_7(HandleRef arg0, HandleRef arg1, int arg2) { return New(() => IndexerObject.Continuous(U64(arg0), DType(arg1), IndexerObject.StandardLayout(U64(arg0).Length, (MemoryLayout)arg2))); }
  public static IntPtr new_Indexer__SWIG_8(HandleRef arg0, HandleRef arg1, HandleRef arg2) { return New(() => new IndexerObject(U64(arg0), DType(arg1), U64(arg2), IndexerObject.LayoutFromStrides(U64(arg2)))); }
  public static IntPtr new_Indexer__SWIG_9(HandleRef arg0, HandleRef arg1, HandleRef arg2, HandleRef arg3) { return New(() => new IndexerObject(U64(arg0), DType(arg1), U64(arg2), U64(arg3))); }
  public static IntPtr new_Indexer__SWIG_10(HandleRef arg0) { return New(() => { IndexerObject i = Idx(arg0); return new IndexerObject((ulong[])i.Shape.Clone(), i.Dtype, (ulong[])i.ByteStride.Clone(), (ulong[])i.Layout.Clone()); }); }
  public static uint Indexer_DimensionCount(HandleRef arg0) { return Call(() => (uint)Idx(arg0).Shape.Length); }
  public static IntPtr Indexer_Shape__SWIG_0(HandleRef arg0) { return New(() => Idx(arg0).Shape.Clone()); }
  public static IntPtr Indexer_Dtype(HandleRef arg0) { return New(() => Idx(arg0).Dtype); }
  public static IntPtr Indexer_Stride__SWIG_0(HandleRef arg0) { return New(() => { IndexerObject i = Idx(arg0); return i.ByteStride.Select(s => s / i.Dtype.ByteCount).ToArray(); }); }
  public static IntPtr Indexer_ByteStride__SWIG_0(HandleRef arg0) { return New(() => Idx(arg0).ByteStride.Clone()); }
  public static IntPtr Indexer_Layout__SWIG_0(HandleRef arg0) { return New(() => Idx(arg0).Layout.Clone()); }
  public static uint Indexer_Shape__SWIG_1(HandleRef arg0, uint arg1) { return Call(() => (uint)Idx(arg0).Shape[arg1]); }
  public static uint Indexer_Stride__SWIG_1(HandleRef arg0, uint arg1) { return Call(() => (uint)(Idx(arg0).ByteStride[arg1] / Idx(arg0).Dtype.ByteCount)); }
  public static uint Indexer_ByteStride__SWIG_1(HandleRef arg0, uint arg1) { return Call(() => (uint)Idx(arg0).ByteStride[arg1]); }
  public static uint Indexer_Layout__SWIG_1(HandleRef arg0, uint arg1) { return Call(() => (uint)Idx(arg0).Layout[arg1]); }
  public static uint Indexer_ElementCount(HandleRef arg0) { return Call(() => (uint)Idx(arg0).ElementCount); }
  public static uint Indexer_ByteCount(HandleRef arg0) { return Call(() => (uint)Idx(arg0).ByteCount); }
  public static uint Indexer_Offset(HandleRef arg0, HandleRef arg1) { return Call(() => (uint)(Idx(arg0).ByteOffset(Get<ulong[]>(arg1)) / Idx(arg0).Dtype.ByteCount)); }
  public static uint Indexer_ByteOffset(HandleRef arg0, HandleRef arg1) { return Call(() => (uint)Idx(arg0).ByteOffset(Get<ulong[]>(arg1))); }
  public static bool Indexer_IsContinuous(HandleRef arg0) { return Call(() => Idx(arg0).IsContinuous); }
}

}
