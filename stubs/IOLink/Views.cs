// Stands in for the native IOLink library, which can't be had: views, data frames, tensors and their extensions, done in managed code.
// A data frame's shape is (column count, row count); a tensor's elements, like an image's, lie first dimension fastest.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace IOLink {

// What every view carries: its origin (uid, parents, where its data lives) and the extensions asked by id.
internal partial class ViewObject {
  public readonly ViewOriginObject Origin;   // this view's origin; a view derived from others lists their origins in Origin.Parents

  public ViewObject() {
    Origin = new ViewOriginObject(GetType().Name.Replace("Object", ""));
    if (this is DiskImageObject)
      Origin.DataOrigin = ViewDataOrigin.DRIVE;
  }

  // The origin, with the sources of a derived image (known once it is built) among its parents.
  public ViewOriginObject CurrentOrigin() {
    if (this is DerivedImageObject d)
      foreach (ImageObject s in d.Sources)
        if (!Origin.Parents.Contains(s.CurrentOrigin()))
          Origin.Parents.Add(s.Origin);
    return Origin;
  }

  // The extension of this id that the view carries, or null. An image is one tile, which several threads may read and write.
  public virtual ExtensionObject Extension(uint id) {
    if (id == ViewOriginObject.ID)
      return CurrentOrigin();
    if (this is ImageObject img && id == TilingInfoObject.ID)
      return new TilingInfoObject(img.Shape, img.Shape, img.ReadRegion, img.WriteRegion) { View = IOLinkPINVOKE.Hold(img) };
    if (this is ImageObject && id == ParallelAccessObject.ID)
      return new ParallelAccessObject((ulong)(ParallelAccessCapability.PARALLEL_READ | ParallelAccessCapability.PARALLEL_WRITE));
    return null;
  }

  // Marks this view as made from the given views (ToReadOnly, FromImage...).
  public void DerivedFrom(params ViewObject[] parents) {
    foreach (ViewObject p in parents)
      Origin.Parents.Add(p.Origin);
  }
}

// An extension that a view carries; the subclasses below are the kinds there are.
internal class ExtensionObject : SharedObject {
}

internal class ViewOriginObject : ExtensionObject {
  public const uint ID = 0x56574F52;
  public readonly ulong Uid = IOLinkPINVOKE.NewUid();                           // unique in the process, as UidGenerator's
  public readonly List<ViewOriginObject> Parents = new List<ViewOriginObject>(); // origins of the views this one was made from
  public ViewDataOrigin DataOrigin = ViewDataOrigin.MEMORY;                     // where the view's data lives
  public string DisplayName;                                                     // a name for the user: the view's kind unless set

  public ViewOriginObject(string displayName) {
    DisplayName = displayName;
  }

  // This origin and all those it derives from.
  public IEnumerable<ViewOriginObject> Ancestry() {
    yield return this;
    foreach (ViewOriginObject p in Parents)
      foreach (ViewOriginObject a in p.Ancestry())
        yield return a;
  }
}

internal class ColumnRenamingObject : ExtensionObject {
  public const uint ID = 0x434F4C4E;
  public readonly DataFrameObject Frame;   // the data frame whose columns it renames
  public ColumnRenamingObject(DataFrameObject frame) { Frame = frame; }
}

internal class ColumnUnitObject : ExtensionObject {
  public const uint ID = 0x434F4C55;
  public readonly DataFrameObject Frame;   // the data frame whose column units it gives
  public ColumnUnitObject(DataFrameObject frame) { Frame = frame; }
}

// The tiles of a view: a grid of tiles of TileSize (the last ones clipped to the shape), numbered first dimension fastest.
internal class TilingInfoObject : ExtensionObject {
  public const uint ID = 0x54494C45;
  public readonly ulong[] Shape;                       // shape of the view
  public readonly ulong[] TileSize;                    // size of the largest tile
  public readonly Action<RegionObject, IntPtr> Read;   // reads a region of the view into a buffer
  public readonly Action<RegionObject, IntPtr> Write;  // writes a region of the view from a buffer
  public ImageObject View;                             // the image they read and write, held while the tiling lives

  public TilingInfoObject(ulong[] shape, ulong[] tileSize, Action<RegionObject, IntPtr> read, Action<RegionObject, IntPtr> write) {
    Shape = shape; TileSize = tileSize; Read = read; Write = write;
  }

  protected internal override void Release() { IOLinkPINVOKE.Drop(View); }

  public ulong[] Grid { get { return Shape.Select((s, d) => (s + TileSize[d] - 1) / TileSize[d]).ToArray(); } }

  public RegionObject Tile(uint index) {
    ulong[] grid = Grid;
    if (index >= grid.Aggregate(1UL, (a, b) => a * b))
      throw new IndexOutOfRangeException("Tile index " + index + " out of the " + grid.Aggregate(1UL, (a, b) => a * b) + " tiles");
    ulong[] origin = new ulong[Shape.Length], size = new ulong[Shape.Length];
    ulong rest = index;
    for (int d = 0; d < Shape.Length; d++) {
      origin[d] = rest % grid[d] * TileSize[d];
      size[d] = Math.Min(TileSize[d], Shape[d] - origin[d]);
      rest /= grid[d];
    }
    return new RegionObject(origin, size);
  }
}

internal class ParallelAccessObject : ExtensionObject {
  public const uint ID = 0x50415243;
  public readonly ulong Capabilities;   // ParallelAccessCapability flags
  public ParallelAccessObject(ulong capabilities) { Capabilities = capabilities; }
}

// One column of a data frame.
internal class DataFrameColumn {
  public string Name;           // column name
  public DataTypeObject Type;   // type of a cell; a non-numeric type makes a column of strings
  public string Unit = "";      // unit of the values, "" when none
  public Array Cells;           // byte[] of RowCount * Type.ByteCount bytes (row after row), or string[] of RowCount for a string column

  public DataFrameColumn(string name, DataTypeObject type, ulong rows) {
    Name = name;
    Type = type;
    Cells = IsText ? Enumerable.Repeat("", (int)rows).ToArray() : new byte[rows * type.ByteCount];
  }

  public bool IsText { get { return !Type.IsNumeric; } }
  public int Width { get { return IsText ? 1 : (int)Type.ByteCount; } }   // array elements per cell
}

// The data of a data frame, shared by the views of one frame (its read-only view).
internal class DataFrameTable {
  public List<DataFrameColumn> Columns = new List<DataFrameColumn>();   // the columns in order
  public ulong RowCount;                                                // number of rows of every column
}

internal class DataFrameObject : ViewObject {
  public readonly DataFrameTable Table;   // columns and rows
  public readonly ulong Capabilities;     // DataFrameCapability flags: READ|WRITE|RESHAPE in memory, READ for a read-only view

  public DataFrameObject(DataFrameTable table, ulong capabilities) {
    Table = table;
    Capabilities = capabilities;
  }

  // An empty frame of the given columns and rows, every cell zero or "".
  public DataFrameObject(string[] names, DataTypeObject[] types, ulong rows)
      : this(new DataFrameTable { RowCount = rows }, (ulong)(DataFrameCapability.READ | DataFrameCapability.WRITE | DataFrameCapability.RESHAPE)) {
    if (names.Length != types.Length)
      throw new ArgumentException(names.Length + " column names for " + types.Length + " column data types");
    for (int i = 0; i < names.Length; i++)
      Table.Columns.Add(new DataFrameColumn(names[i], types[i], rows));
  }

  public override ExtensionObject Extension(uint id) {
    if (id == ColumnRenamingObject.ID)
      return new ColumnRenamingObject(this);
    if (id == ColumnUnitObject.ID)
      return new ColumnUnitObject(this);
    return base.Extension(id);
  }

  public DataFrameObject Need(DataFrameCapability c) {
    if ((Capabilities & (ulong)c) == 0)
      throw new InvalidOperationException("This data frame view has no " + c + " capability");
    return this;
  }

  public DataFrameColumn Column(uint index) {
    if (index >= Table.Columns.Count)
      throw new IndexOutOfRangeException("Column index " + index + " out of the " + Table.Columns.Count + " columns");
    return Table.Columns[(int)index];
  }

  public uint ColumnIndex(string name) {
    int i = Table.Columns.FindIndex(c => c.Name == name);
    if (i < 0)
      throw new ArgumentException("No column named '" + name + "'");
    return (uint)i;
  }

  // The column, checked to hold strings (text) or numbers, with rows offset..offset+count inside the frame.
  public DataFrameColumn Cells(uint column, uint offset, uint count, bool text) {
    DataFrameColumn c = Column(column);
    if (c.IsText != text)
      throw new InvalidOperationException("Column '" + c.Name + "' of type " + c.Type + (text ? " does not hold strings" : " holds strings"));
    if ((ulong)offset + count > Table.RowCount)
      throw new IndexOutOfRangeException("Rows " + offset + " to " + ((ulong)offset + count) + " out of the " + Table.RowCount + " rows");
    return c;
  }

  public void AddRows(uint offset, uint count) {
    if (offset > Table.RowCount)
      throw new IndexOutOfRangeException("Cannot add rows at " + offset + " in a frame of " + Table.RowCount + " rows");
    foreach (DataFrameColumn c in Table.Columns) {
      Array cells = Array.CreateInstance(c.Cells.GetType().GetElementType(), c.Cells.Length + (long)count * c.Width);
      if (c.IsText)
        Array.Fill((string[])cells, "");
      Array.Copy(c.Cells, 0, cells, 0, (long)offset * c.Width);
      Array.Copy(c.Cells, (long)offset * c.Width, cells, ((long)offset + count) * c.Width, c.Cells.Length - (long)offset * c.Width);
      c.Cells = cells;
    }
    Table.RowCount += count;
  }

  public void RemoveRows(uint offset, uint count) {
    if ((ulong)offset + count > Table.RowCount)
      throw new IndexOutOfRangeException("Rows " + offset + " to " + ((ulong)offset + count) + " out of the " + Table.RowCount + " rows");
    foreach (DataFrameColumn c in Table.Columns) {
      Array cells = Array.CreateInstance(c.Cells.GetType().GetElementType(), c.Cells.Length - (long)count * c.Width);
      Array.Copy(c.Cells, 0, cells, 0, (long)offset * c.Width);
      Array.Copy(c.Cells, ((long)offset + count) * c.Width, cells, (long)offset * c.Width, cells.Length - (long)offset * c.Width);
      c.Cells = cells;
    }
    Table.RowCount -= count;
  }

  public override string ToString() {
    return "DataFrameView(" + Table.Columns.Count + " columns, " + Table.RowCount + " rows: "
      + string.Join(", ", Table.Columns.Select(c => c.Name + " " + c.Type + (c.Unit == "" ? "" : " (" + c.Unit + ")"))) + ")";
  }
}

internal class TensorObject : ViewObject {
  public ulong[] Shape;                // size along each dimension
  public DataTypeObject Type;          // type of an element
  public byte[] Data;                  // the elements, first dimension fastest, Type.ByteCount bytes each
  public readonly ulong Capabilities;  // TensorCapability flags

  public TensorObject(ulong[] shape, DataTypeObject type) {
    Capabilities = (ulong)(TensorCapability.READ | TensorCapability.WRITE | TensorCapability.RESHAPE);
    Reshape(shape, type);
  }

  public void Reshape(ulong[] shape, DataTypeObject type) {
    Shape = (ulong[])shape.Clone();
    Type = type;
    Data = new byte[shape.Aggregate(1UL, (a, b) => a * b) * type.ByteCount];
  }

  public override ExtensionObject Extension(uint id) {
    if (id == TilingInfoObject.ID)
      return new TilingInfoObject(Shape, Shape, (r, p) => IOLinkPINVOKE.CopyRegion(Shape, Type.ByteCount, r, Data, p, true),
                                  (r, p) => IOLinkPINVOKE.CopyRegion(Shape, Type.ByteCount, r, Data, p, false));
    return base.Extension(id);
  }

  public override string ToString() {
    return "TensorView(shape: " + IOLinkPINVOKE.VectorText(Shape) + ", dtype: " + Type + ")";
  }
}

partial class IOLinkPINVOKE {
  static DataFrameObject Frame(HandleRef h) { return Get<DataFrameObject>(h); }
  static TensorObject Tensor(HandleRef h) { return Get<TensorObject>(h); }

  // A new handle on the object if it is a T, else zero (as for a null one): the casts of extensions and views.
  static IntPtr As<T>(HandleRef h) where T : class { return Call(() => h.Handle == IntPtr.Zero ? IntPtr.Zero : Ref(Get<object>(h) as T)); }
  static IntPtr Upcast(IntPtr p) { return Call(() => Ref(Get<object>(p))); }
  static IntPtr NewPlain() { return New(() => new object()); }

  // Copies a region of data (of the given shape, cell bytes per element, first dimension fastest) to the
  // buffer (read) or from it, the buffer holding the region's elements first dimension fastest.
  internal static void CopyRegion(ulong[] shape, uint cell, RegionObject r, byte[] data, IntPtr buffer, bool read) {
    int n = shape.Length;
    if (r.Origin.Length != n)
      throw new ArgumentException("A region of " + r.Origin.Length + " dimensions on a view of " + n);
    for (int d = 0; d < n; d++)
      if (r.Origin[d] + r.Size[d] > shape[d])
        throw new IndexOutOfRangeException("Region at " + VectorText(r.Origin) + " of size " + VectorText(r.Size) + " is outside the shape " + VectorText(shape));
    if (r.Size.Any(s => s == 0))
      return;
    if (buffer == IntPtr.Zero)
      throw new ArgumentNullException("buffer", "No buffer for a region of " + VectorText(r.Size));
    int run = (int)(r.Size.Length == 0 ? cell : r.Size[0] * cell);
    ulong[] idx = new ulong[n];
    long done = 0;
    while (true) {
      long offset = 0, stride = 1;
      for (int d = 0; d < n; d++) {
        offset += (long)(r.Origin[d] + idx[d]) * stride;
        stride *= (long)shape[d];
      }
      if (read)
        Marshal.Copy(data, (int)(offset * cell), buffer + (nint)done, run);
      else
        Marshal.Copy(buffer + (nint)done, data, (int)(offset * cell), run);
      done += run;
      int k = 1;
      while (k < n && ++idx[k] == r.Size[k]) {
        idx[k] = 0;
        k++;
      }
      if (k >= n)
        break;
    }
  }

  // Data frames
  public static IntPtr DataFrameView_SWIGSmartPtrUpcast(IntPtr arg0) { return Upcast(arg0); }
  public static void delete_DataFrameView(HandleRef arg0) { Free(arg0); }
  public static IntPtr DataFrameView_GetCapabilities(HandleRef arg0) { return Call(() => new_DataFrameCapabilitySet__SWIG_1(Frame(arg0).Capabilities)); }
  public static IntPtr DataFrameView_GetShape(HandleRef arg0) { return New(() => new ulong[] { (ulong)Frame(arg0).Table.Columns.Count, Frame(arg0).Table.RowCount }); }
  public static string DataFrameView_ColumnName(HandleRef arg0, uint arg1) { return Call(() => Frame(arg0).Column(arg1).Name); }
  public static uint DataFrameView_ColumnIndex(HandleRef arg0, string arg1) { return Call(() => Frame(arg0).ColumnIndex(arg1)); }
  public static IntPtr DataFrameView_ColumnDataType(HandleRef arg0, uint arg1) { return New(() => Frame(arg0).Column(arg1).Type); }
  public static void DataFrameView_Read__SWIG_0(HandleRef arg0, uint arg1, uint arg2, uint arg3, IntPtr arg4) {
    Call(() => {
      DataFrameColumn c = Frame(arg0).Need(DataFrameCapability.READ).Cells(arg1, arg2, arg3, false);
      if (arg3 > 0)
        Marshal.Copy((byte[])c.Cells, (int)arg2 * c.Width, arg4, (int)arg3 * c.Width);
    });
  }
  public static string DataFrameView_Unit(HandleRef arg0, uint arg1) { return Call(() => Frame(arg0).Column(arg1).Unit); }
  public static void DataFrameView_Write__SWIG_0(HandleRef arg0, uint arg1, uint arg2, uint arg3, IntPtr arg4) {
    Call(() => {
      DataFrameColumn c = Frame(arg0).Need(DataFrameCapability.WRITE).Cells(arg1, arg2, arg3, false);
      if (arg3 > 0)
        Marshal.Copy(arg4, (byte[])c.Cells, (int)arg2 * c.Width, (int)arg3 * c.Width);
    });
  }
  public static void DataFrameView_SetUnit(HandleRef arg0, uint arg1, string arg2) { Call(() => Frame(arg0).Need(DataFrameCapability.WRITE).Column(arg1).Unit = arg2); }
  public static void DataFrameView_AddColumn(HandleRef arg0, string arg1, HandleRef arg2) {
    Call(() => { DataFrameObject f = Frame(arg0).Need(DataFrameCapability.RESHAPE); f.Table.Columns.Add(new DataFrameColumn(arg1, DType(arg2), f.Table.RowCount)); });
  }
  public static void DataFrameView_AddRows(HandleRef arg0, uint arg1, uint arg2) { Call(() => Frame(arg0).Need(DataFrameCapability.RESHAPE).AddRows(arg1, arg2)); }
  public static void DataFrameView_RemoveColumn(HandleRef arg0, uint arg1) {
    Call(() => { DataFrameObject f = Frame(arg0).Need(DataFrameCapability.RESHAPE); f.Table.Columns.Remove(f.Column(arg1)); });
  }
  public static void DataFrameView_RemoveRows(HandleRef arg0, uint arg1, uint arg2) { Call(() => Frame(arg0).Need(DataFrameCapability.RESHAPE).RemoveRows(arg1, arg2)); }
  public static string DataFrameView_ToString(HandleRef arg0) { return Call(() => Frame(arg0).ToString()); }
  public static void DataFrameView_Reshape(HandleRef arg0, HandleRef arg1, string[] arg2, ulong[] arg3) {
    Call(() => {
      DataFrameObject f = Frame(arg0).Need(DataFrameCapability.RESHAPE);
      DataFrameObject shaped = Allocate(Get<ulong[]>(arg1), arg2, arg3);
      f.Table.Columns = shaped.Table.Columns;
      f.Table.RowCount = shaped.Table.RowCount;
    });
  }
  public static void DataFrameView_SetColumnName__SWIG_0(HandleRef arg0, string arg1, string arg2) { Call(() => { DataFrameObject f = Frame(arg0).Need(DataFrameCapability.WRITE); f.Column(f.ColumnIndex(arg1)).Name = arg2; }); }
  public static void DataFrameView_SetColumnName__SWIG_1(HandleRef arg0, uint arg1, string arg2) { Call(() => Frame(arg0).Need(DataFrameCapability.WRITE).Column(arg1).Name = arg2); }
  public static void DataFrameView_Read__SWIG_1(HandleRef arg0, uint arg1, uint arg2, uint arg3, string[] arg4) {
    Call(() => Array.Copy(Frame(arg0).Need(DataFrameCapability.READ).Cells(arg1, arg2, arg3, true).Cells, arg2, arg4, 0, arg3));
  }
  public static void DataFrameView_Write__SWIG_1(HandleRef arg0, uint arg1, uint arg2, uint arg3, string[] arg4) {
    Call(() => Array.Copy(arg4, 0, Frame(arg0).Need(DataFrameCapability.WRITE).Cells(arg1, arg2, arg3, true).Cells, arg2, arg3));
  }

  static DataFrameObject Allocate(ulong[] shape, string[] names, ulong[] typeIds) {
    if (shape.Length != 2 || shape[0] != (ulong)names.Length)
      throw new ArgumentException("A data frame of shape " + VectorText(shape) + " cannot have the " + names.Length + " columns given");
    return new DataFrameObject(names, typeIds.Select(id => new DataTypeObject(id)).ToArray(), shape[1]);
  }

  public static void delete_DataFrameViewFactory(HandleRef arg0) { Free(arg0); }
  public static IntPtr DataFrameViewFactory_Allocate__SWIG_0(HandleRef arg0, string[] arg1, ulong[] arg2) { return New(() => Allocate(Get<ulong[]>(arg0), arg1, arg2)); }
  public static IntPtr DataFrameViewFactory_Allocate__SWIG_1() { return New(() => new DataFrameObject(new string[0], new DataTypeObject[0], 0)); }
  public static IntPtr DataFrameViewFactory_ConcatenateRows(HandleRef arg0, HandleRef arg1) {
    return New(() => {
      DataFrameTable a = Frame(arg0).Need(DataFrameCapability.READ).Table, b = Frame(arg1).Need(DataFrameCapability.READ).Table;
      if (a.Columns.Count != b.Columns.Count || a.Columns.Zip(b.Columns).Any(p => p.First.Name != p.Second.Name || p.First.Type.Id != p.Second.Type.Id))
        throw new ArgumentException("Cannot concatenate the rows of data frames of different columns");
      DataFrameObject f = new DataFrameObject(a.Columns.Select(c => c.Name).ToArray(), a.Columns.Select(c => c.Type).ToArray(), a.RowCount + b.RowCount);
      for (int i = 0; i < a.Columns.Count; i++) {
        DataFrameColumn c = f.Table.Columns[i];
        c.Unit = a.Columns[i].Unit;
        Array.Copy(a.Columns[i].Cells, c.Cells, a.Columns[i].Cells.Length);
        Array.Copy(b.Columns[i].Cells, 0, c.Cells, a.Columns[i].Cells.Length, b.Columns[i].Cells.Length);
      }
      f.DerivedFrom(Frame(arg0), Frame(arg1));
      return f;
    });
  }
  // The columns of the frame are the tensor's first dimension, its rows the second.
  public static IntPtr DataFrameViewFactory_FromTensorInternal(HandleRef arg0, string[] arg1, uint arg2) {
    return New(() => {
      TensorObject t = Tensor(arg0);
      if (t.Shape.Length != 2 || t.Shape[0] != arg2)
        throw new ArgumentException("A tensor of shape " + VectorText(t.Shape) + " does not make a data frame of " + arg2 + " columns");
      ulong rows = t.Shape[1];
      DataFrameObject f = new DataFrameObject(arg1.Take((int)arg2).ToArray(), Enumerable.Repeat(t.Type, (int)arg2).ToArray(), rows);
      int cell = (int)t.Type.ByteCount;
      for (int c = 0; c < (int)arg2; c++)
        for (ulong r = 0; r < rows; r++)
          Array.Copy(t.Data, ((long)r * arg2 + c) * cell, f.Table.Columns[c].Cells, (long)r * cell, cell);
      f.DerivedFrom(t);
      return f;
    });
  }
  public static IntPtr new_DataFrameViewFactory() { return NewPlain(); }
  public static void delete_DataFrameViewProvider(HandleRef arg0) { Free(arg0); }
  public static bool DataFrameViewProvider_IsDataFrame(HandleRef arg0) { return Call(() => Get<object>(arg0) is DataFrameObject); }
  public static IntPtr DataFrameViewProvider_ToDataFrame(HandleRef arg0) { return As<DataFrameObject>(arg0); }
  public static IntPtr DataFrameViewProvider_ToReadOnly(HandleRef arg0) {
    return New(() => {
      DataFrameObject f = Frame(arg0).Need(DataFrameCapability.READ);
      DataFrameObject view = new DataFrameObject(f.Table, (ulong)DataFrameCapability.READ);
      view.DerivedFrom(f);
      return view;
    });
  }
  public static IntPtr new_DataFrameViewProvider() { return NewPlain(); }

  // Column extensions
  public static IntPtr ColumnRenamingExtension_SWIGSmartPtrUpcast(IntPtr arg0) { return Upcast(arg0); }
  public static void delete_ColumnRenamingExtension(HandleRef arg0) { Free(arg0); }
  public static IntPtr ColumnRenamingExtension_Cast(HandleRef arg0) { return As<ColumnRenamingObject>(arg0); }
  public static void ColumnRenamingExtension_SetColumnName__SWIG_0(HandleRef arg0, string arg1, string arg2) {
    Call(() => { DataFrameObject f = Get<ColumnRenamingObject>(arg0).Frame.Need(DataFrameCapability.WRITE); f.Column(f.ColumnIndex(arg1)).Name = arg2; });
  }
  public static void ColumnRenamingExtension_SetColumnName__SWIG_1(HandleRef arg0, uint arg1, string arg2) { Call(() => Get<ColumnRenamingObject>(arg0).Frame.Need(DataFrameCapability.WRITE).Column(arg1).Name = arg2); }
  public static uint ColumnRenamingExtension_EXTENSION_ID_get() { return ColumnRenamingObject.ID; }
  public static IntPtr ColumnUnitExtension_SWIGSmartPtrUpcast(IntPtr arg0) { return Upcast(arg0); }
  public static void delete_ColumnUnitExtension(HandleRef arg0) { Free(arg0); }
  public static IntPtr ColumnUnitExtension_Cast(HandleRef arg0) { return As<ColumnUnitObject>(arg0); }
  public static string ColumnUnitExtension_Unit(HandleRef arg0, uint arg1) { return Call(() => Get<ColumnUnitObject>(arg0).Frame.Column(arg1).Unit); }
  public static void ColumnUnitExtension_SetUnit(HandleRef arg0, uint arg1, string arg2) { Call(() => Get<ColumnUnitObject>(arg0).Frame.Need(DataFrameCapability.WRITE).Column(arg1).Unit = arg2); }
  public static uint ColumnUnitExtension_EXTENSION_ID_get() { return ColumnUnitObject.ID; }

  // Tensors
  public static IntPtr TensorView_SWIGSmartPtrUpcast(IntPtr arg0) { return Upcast(arg0); }
  public static void delete_TensorView(HandleRef arg0) { Free(arg0); }
  public static IntPtr TensorView_GetCapabilities(HandleRef arg0) { return Call(() => new_TensorCapabilitySet__SWIG_1(Tensor(arg0).Capabilities)); }
  public static bool TensorView_Support(HandleRef arg0, HandleRef arg1) {
    return Call(() => { ulong c = TensorCapabilitySet_Value(arg1); return (Tensor(arg0).Capabilities & c) == c; });
  }
  public static IntPtr TensorView_GetShape(HandleRef arg0) { return New(() => Tensor(arg0).Shape.Clone()); }
  public static uint TensorView_GetDimensionCount(HandleRef arg0) { return Call(() => (uint)Tensor(arg0).Shape.Length); }
  public static IntPtr TensorView_GetDtype(HandleRef arg0) { return New(() => Tensor(arg0).Type); }
  public static string TensorView_ToString(HandleRef arg0) { return Call(() => Tensor(arg0).ToString()); }
  public static void TensorView_Read(HandleRef arg0, HandleRef arg1, IntPtr arg2) {
    Call(() => { TensorObject t = Tensor(arg0); CopyRegion(t.Shape, t.Type.ByteCount, Get<RegionObject>(arg1), t.Data, arg2, true); });
  }
  public static void TensorView_Write(HandleRef arg0, HandleRef arg1, IntPtr arg2) {
    Call(() => { TensorObject t = Tensor(arg0); CopyRegion(t.Shape, t.Type.ByteCount, Get<RegionObject>(arg1), t.Data, arg2, false); });
  }
  public static void TensorView_Reshape(HandleRef arg0, HandleRef arg1, HandleRef arg2) { Call(() => Tensor(arg0).Reshape(Get<ulong[]>(arg1), DType(arg2))); }
  public static void delete_TensorViewFactory(HandleRef arg0) { Free(arg0); }
  public static IntPtr TensorViewFactory_Allocate(HandleRef arg0, HandleRef arg1) { return New(() => new TensorObject(Get<ulong[]>(arg0), DType(arg1))); }
  // A tensor of the image's shape and type holding a copy of its elements.
  public static IntPtr TensorViewFactory_FromImage(HandleRef arg0) {
    return New(() => {
      ImageObject img = Img(arg0);
      TensorObject t = new TensorObject(img.Shape, img.Type);
      t.Data = img.ReadRegion(new RegionObject(new ulong[img.Shape.Length], img.Shape));
      t.DerivedFrom(img);
      return t;
    });
  }
  // A tensor of shape (columns, rows) holding the cells, when every column is of one numeric type.
  public static IntPtr TensorViewFactory_FromDataFrame(HandleRef arg0) {
    return New(() => {
      DataFrameObject f = Frame(arg0).Need(DataFrameCapability.READ);
      List<DataFrameColumn> cols = f.Table.Columns;
      if (cols.Count == 0 || cols.Any(c => c.IsText || c.Type.Id != cols[0].Type.Id))
        throw new ArgumentException("A tensor needs data frame columns all of one numeric type: " + f);
      TensorObject t = new TensorObject(new ulong[] { (ulong)cols.Count, f.Table.RowCount }, cols[0].Type);
      int cell = (int)t.Type.ByteCount;
      for (int c = 0; c < cols.Count; c++)
        for (ulong r = 0; r < f.Table.RowCount; r++)
          Array.Copy(cols[c].Cells, (long)r * cell, t.Data, ((long)r * cols.Count + c) * cell, cell);
      t.DerivedFrom(f);
      return t;
    });
  }
  public static void delete_TensorViewProvider(HandleRef arg0) { Free(arg0); }
  public static bool TensorViewProvider_IsTensor(HandleRef arg0) { return Call(() => Get<object>(arg0) is TensorObject); }
  public static IntPtr TensorViewProvider_ToTensor(HandleRef arg0) { return As<TensorObject>(arg0); }

  // Views and their extensions
  public static void delete_View(HandleRef arg0) { Free(arg0); }
  public static IntPtr View_Extension(HandleRef arg0, uint arg1) { return New(() => Get<ViewObject>(arg0).Extension(arg1)); }
  public static IntPtr View_ViewOrigin(HandleRef arg0) { return New(() => Get<ViewObject>(arg0).CurrentOrigin()); }
  public static IntPtr new_View() { return New(() => new ViewObject()); }
  public static void delete_Extension(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_Extension() { return New(() => new ExtensionObject()); }
  public static void delete_ExtensionProvider(HandleRef arg0) { Free(arg0); }
  public static IntPtr ExtensionProvider_ToTilingInfo(HandleRef arg0) { return As<TilingInfoObject>(arg0); }
  public static IntPtr ExtensionProvider_ToParallelAccess(HandleRef arg0) { return As<ParallelAccessObject>(arg0); }
  public static IntPtr ExtensionProvider_ToViewOrigin(HandleRef arg0) { return As<ViewOriginObject>(arg0); }
  public static IntPtr new_ExtensionProvider() { return NewPlain(); }

  public static void delete_DependencyGraph(HandleRef arg0) { Free(arg0); }
  public static int DependencyGraph_HasCommonAncestor(HandleRef arg0, HandleRef arg1) {
    return Call(() => (int)(Get<ViewObject>(arg0).CurrentOrigin().Ancestry().Intersect(Get<ViewObject>(arg1).CurrentOrigin().Ancestry()).Any() ? CommonAncestorStatus.YES : CommonAncestorStatus.NO));
  }
  public static IntPtr new_DependencyGraph() { return NewPlain(); }

  public static IntPtr ParallelAccessExtension_SWIGSmartPtrUpcast(IntPtr arg0) { return Upcast(arg0); }
  public static void delete_ParallelAccessExtension(HandleRef arg0) { Free(arg0); }
  public static IntPtr ParallelAccessExtension_GetCapabilities(HandleRef arg0) { return Call(() => new_ImageSourceCapabilitySet__SWIG_1(Get<ParallelAccessObject>(arg0).Capabilities)); }
  public static bool ParallelAccessExtension_Support(HandleRef arg0, HandleRef arg1) {
    return Call(() => { ulong c = ImageSourceCapabilitySet_Value(arg1); return (Get<ParallelAccessObject>(arg0).Capabilities & c) == c; });
  }
  public static string ParallelAccessExtension_ToString(HandleRef arg0) { return Call(() => "ParallelAccessExtension(" + (ParallelAccessCapability)Get<ParallelAccessObject>(arg0).Capabilities + ")"); }
  public static uint ParallelAccessExtension_EXTENSION_ID_get() { return ParallelAccessObject.ID; }
  public static IntPtr ParallelAccessExtension_Cast(HandleRef arg0) { return As<ParallelAccessObject>(arg0); }

  public static IntPtr TilingInfoExtension_SWIGSmartPtrUpcast(IntPtr arg0) { return Upcast(arg0); }
  public static void delete_TilingInfoExtension(HandleRef arg0) { Free(arg0); }
  public static IntPtr TilingInfoExtension_Cast(HandleRef arg0) { return As<TilingInfoObject>(arg0); }
  public static IntPtr TilingInfoExtension_MaxTileSize(HandleRef arg0) { return New(() => Get<TilingInfoObject>(arg0).TileSize.Clone()); }
  public static uint TilingInfoExtension_TileCount(HandleRef arg0) { return Call(() => (uint)Get<TilingInfoObject>(arg0).Grid.Aggregate(1UL, (a, b) => a * b)); }
  public static IntPtr TilingInfoExtension_TileRegion(HandleRef arg0, uint arg1) { return New(() => Get<TilingInfoObject>(arg0).Tile(arg1)); }
  // An array of the grid's shape holding the index of each tile.
  public static IntPtr TilingInfoExtension_TilingGrid(HandleRef arg0) {
    return Call(() => {
      ulong[] grid = Get<TilingInfoObject>(arg0).Grid;
      HandleRef shape = new HandleRef(null, Ref(grid));
      HandleRef array = new HandleRef(null, new_ArrayXu64__SWIG_0(shape));
      Free(shape);
      ulong count = grid.Aggregate(1UL, (a, b) => a * b);
      for (ulong i = 0; i < count; i++) {
        ulong[] index = new ulong[grid.Length];
        ulong rest = i;
        for (int d = 0; d < grid.Length; d++) {
          index[d] = rest % grid[d];
          rest /= grid[d];
        }
        HandleRef at = new HandleRef(null, Ref(index));
        ArrayXu64_SetAt(array, at, i);
        Free(at);
      }
      return array.Handle;
    });
  }
  public static void TilingInfoExtension_ReadTile(HandleRef arg0, uint arg1, IntPtr arg2) { Call(() => { TilingInfoObject t = Get<TilingInfoObject>(arg0); t.Read(t.Tile(arg1), arg2); }); }
  public static void TilingInfoExtension_WriteTile(HandleRef arg0, uint arg1, IntPtr arg2) { Call(() => { TilingInfoObject t = Get<TilingInfoObject>(arg0); t.Write(t.Tile(arg1), arg2); }); }
  public static uint TilingInfoExtension_EXTENSION_ID_get() { return TilingInfoObject.ID; }
  public static uint TilingInfoExtension_INVALID_TILE_INDEX_get() { return uint.MaxValue; }

  public static IntPtr ViewOriginExtension_SWIGSmartPtrUpcast(IntPtr arg0) { return Upcast(arg0); }
  public static void delete_ViewOriginExtension(HandleRef arg0) { Free(arg0); }
  public static IntPtr ViewOriginExtension_Cast(HandleRef arg0) { return As<ViewOriginObject>(arg0); }
  public static ulong ViewOriginExtension_Uid(HandleRef arg0) { return Call(() => Get<ViewOriginObject>(arg0).Uid); }
  public static uint ViewOriginExtension_ParentCount(HandleRef arg0) { return Call(() => (uint)Get<ViewOriginObject>(arg0).Parents.Count); }
  public static IntPtr ViewOriginExtension_Parent(HandleRef arg0, uint arg1) {
    return New(() => {
      List<ViewOriginObject> parents = Get<ViewOriginObject>(arg0).Parents;
      if (arg1 >= parents.Count)
        throw new IndexOutOfRangeException("Parent index " + arg1 + " out of the " + parents.Count + " parents");
      return parents[(int)arg1];
    });
  }
  public static int ViewOriginExtension_DataOrigin(HandleRef arg0) { return Call(() => (int)Get<ViewOriginObject>(arg0).DataOrigin); }
  public static string ViewOriginExtension_DisplayName(HandleRef arg0) { return Call(() => Get<ViewOriginObject>(arg0).DisplayName); }
  public static string ViewOriginExtension_ToString(HandleRef arg0) {
    return Call(() => {
      ViewOriginObject o = Get<ViewOriginObject>(arg0);
      return "ViewOrigin(uid: " + o.Uid + ", origin: " + o.DataOrigin + ", name: " + o.DisplayName + ", parents: " + VectorText(o.Parents.Select(p => p.Uid).ToArray()) + ")";
    });
  }
  public static uint ViewOriginExtension_EXTENSION_ID_get() { return ViewOriginObject.ID; }

  public static void delete_ViewTools(HandleRef arg0) { Free(arg0); }
  // Copies the cells of a data frame into one of the same columns and rows.
  public static void ViewTools_Copy__SWIG_0(HandleRef arg0, HandleRef arg1) {
    Call(() => {
      DataFrameTable src = Frame(arg0).Need(DataFrameCapability.READ).Table, dst = Frame(arg1).Need(DataFrameCapability.WRITE).Table;
      if (src.RowCount != dst.RowCount || src.Columns.Count != dst.Columns.Count || src.Columns.Zip(dst.Columns).Any(p => p.First.Type.Id != p.Second.Type.Id))
        throw new ArgumentException("Cannot copy a data frame into one of other columns or rows: " + Frame(arg0) + " into " + Frame(arg1));
      for (int i = 0; i < src.Columns.Count; i++)
        Array.Copy(src.Columns[i].Cells, dst.Columns[i].Cells, src.Columns[i].Cells.Length);
    });
  }
  // Copies the elements of an image into one of the same shape and data type.
  public static void ViewTools_Copy__SWIG_1(HandleRef arg0, HandleRef arg1) {
    Call(() => {
      ImageObject src = Img(arg0), dst = Img(arg1);
      if (!src.Shape.SequenceEqual(dst.Shape) || src.Type.Id != dst.Type.Id)
        throw new ArgumentException("Cannot copy an image of shape " + VectorText(src.Shape) + " and type " + src.Type + " into one of shape " + VectorText(dst.Shape) + " and type " + dst.Type);
      RegionObject all = new RegionObject(new ulong[src.Shape.Length], src.Shape);
      dst.WriteRegion(all, src.ReadRegion(all));
    });
  }
}

}
