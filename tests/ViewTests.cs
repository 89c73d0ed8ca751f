/*
 * Checks data frames, tensors and images as views. The data-frame facts cover column reads and
 * writes, inserting and removing rows, string columns, and names and units set through the frame
 * or its extensions. Other facts cover read-only wrappers, copying with ViewTools, conversions
 * between tensors, data frames and images, and which extensions each view carries. Frame builds a
 * two-column frame (INT32 id, DOUBLE size) with the given row count. Bytes turns numbers into the
 * raw bytes that numeric column access exchanges. Derived views keep a link to their source, which
 * DependencyGraph and ViewOrigin parents reveal.
 */
using System;
using System.Linq;
using IOLink;
using Xunit;

public class ViewTests {
  static DataFrameView Frame(uint rows) {
    // The shape gives the column count first and the row count second.
    return DataFrameViewFactory.Allocate(new Vector2u64(2, rows), new[] { "id", "size" }, new DataType[] { DataTypeId.INT32, DataTypeId.DOUBLE });
  }

  /// <summary>
  /// Concatenates each value's bytes in the platform's order: 4 bytes per int here and 8 per double
  /// in the overload below.
  /// </summary>
  static byte[] Bytes(params int[] v) { return v.SelectMany(BitConverter.GetBytes).ToArray(); }
  static byte[] Bytes(params double[] v) { return v.SelectMany(BitConverter.GetBytes).ToArray(); }

  [Fact]
  public void DataFrameColumnsWrittenReadRenamedAndGivenUnits() {
    var df = Frame(3);
    // Arguments are column, first row, row count and data, so id rows 0..2 become 7, 8, 9.
    df.Write(0, 0, 3, Bytes(7, 8, 9));
    // size rows 1 and 2 get 1.5 and 2.5, while row 0 stays 0.
    df.Write(1, 1, 2, Bytes(1.5, 2.5));
    Assert.Equal(new Vector2u64(2, 3), df.Shape);
    Assert.Equal((DataType)DataTypeId.DOUBLE, df.ColumnDataType(1));
    var dst = new byte[24];
    df.Read(1, 0, 3, dst);
    Assert.Equal(Bytes(0, 1.5, 2.5), dst);

    // Rows are inserted zeroed and removed, shifting the cells after them.
    df.AddRows(1, 2);
    // Two zero rows inserted at row 1 make id 7, 0, 0, 8, 9; removing row 0 then leaves 0, 0, 8, 9
    // in four rows.
    df.RemoveRows(0, 1);
    dst = new byte[16];
    df.Read(0, 0, 4, dst);
    Assert.Equal(Bytes(0, 0, 8, 9), dst);

    // A column of the default (non-numeric) data type holds strings.
    df.AddColumn("name", new DataType());
    // Rows 2 and 3 of the new column get a and b, and the rows not written read as empty strings.
    df.Write(2, 2, 2, new[] { "a", "b" });
    var names = new string[4];
    df.Read(2, 0, 4, names);
    Assert.Equal(new[] { "", "", "a", "b" }, names);
    // A string column cannot be read into bytes.
    Assert.Throws<InvalidOperationException>(() => df.Read(2, 0, 1, new byte[8]));

    df.SetColumnName("id", "label");
    // Names and units set through the extensions and through the frame act on the same columns, as
    // the reads below cross-check.
    df.Extension<ColumnRenamingExtension>().SetColumnName(1, "area");
    df.SetUnit(1, "mm2");
    var units = df.Extension<ColumnUnitExtension>();
    units.SetUnit(0, "px");
    Assert.Equal(1u, df.ColumnIndex("area"));
    Assert.Equal("label", df.ColumnName(0));
    Assert.Equal("mm2", units.Unit(1));
    Assert.Equal("px", df.Unit(0));
    // id was renamed to label, so the old name is no longer found.
    Assert.Throws<ArgumentException>(() => df.ColumnIndex("id"));

    // Rows 3 and 4 are requested, but only rows 0..3 exist.
    var ex = Assert.Throws<IndexOutOfRangeException>(() => df.Read(0, 3, 2, new byte[8]));
    Assert.Contains("out of the 4 rows", ex.Message);
  }

  [Fact]
  public void ReadOnlyDataFrameSharesDataAndRefusesWrites() {
    var df = Frame(2);
    // ro wraps df's data, so the write made to df afterwards is visible through ro.
    var ro = DataFrameViewProvider.ToReadOnly(df);
    df.Write(0, 0, 2, Bytes(4, 5));
    var dst = new byte[8];
    ro.Read(0, 0, 2, dst);
    Assert.Equal(Bytes(4, 5), dst);
    Assert.Throws<InvalidOperationException>(() => ro.Write(0, 0, 1, dst));
    Assert.Throws<InvalidOperationException>(() => ro.AddRows(0, 1));
    // Unit changes through an extension of the read-only view are refused too.
    Assert.Throws<InvalidOperationException>(() => ro.Extension<ColumnUnitExtension>().SetUnit(0, "m"));
    Assert.False(ro.Capabilities.Has(DataFrameCapability.WRITE));

    Assert.Equal(CommonAncestorStatus.YES, DependencyGraph.HasCommonAncestor(ro, df));
    // A separately allocated frame shares no ancestry with ro.
    Assert.Equal(CommonAncestorStatus.NO, DependencyGraph.HasCommonAncestor(ro, Frame(2)));
    // ro's origin lists df's origin as its first parent.
    Assert.Equal(df.ViewOrigin().Uid(), ro.ViewOrigin().Parent(0).Uid());
  }

  [Fact]
  public void TensorWrittenAndRead() {
    var t = TensorViewFactory.Allocate(new VectorXu64(3, 2), DataTypeId.UINT8);
    t.Write(RegionXu64.CreateFullRegion(new VectorXu64(3, 2)), new byte[] { 1, 2, 3, 4, 5, 6 });
    // The elements lie first dimension fastest: the region x 1..2, y 0..1 is 2, 3, 5, 6.
    var dst = new byte[4];
    t.Read(new RegionXu64(new VectorXu64(1, 0), new VectorXu64(2, 2)), dst);
    Assert.Equal(new byte[] { 2, 3, 5, 6 }, dst);
    // Origin 2 plus size 2 reaches index 3 of a first dimension of size 3.
    Assert.Throws<IndexOutOfRangeException>(() => t.Read(new RegionXu64(new VectorXu64(2, 0), new VectorXu64(2, 1)), dst));

    // The tensor's first dimension makes the data frame's columns, and back.
    var df = DataFrameViewFactory.FromTensor(t, new[] { "a", "b", "c" });
    // The three first-dimension entries give columns a, b, c and the second dimension gives two
    // rows, so column 2 holds (2,0)=3 and (2,1)=6; only dst's first two bytes are filled.
    df.Read(2, 0, 2, dst);
    Assert.Equal(new byte[] { 3, 6 }, dst.Take(2));
    // Converting back yields the original six bytes in order.
    var back = TensorViewFactory.FromDataFrame(df);
    back.Read(RegionXu64.CreateFullRegion(back.Shape), dst = new byte[6]);
    Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, dst);
    // Frame(1), with an INT32 and a DOUBLE column, is refused by the conversion.
    Assert.Throws<ArgumentException>(() => TensorViewFactory.FromDataFrame(Frame(1)));
  }

  [Fact]
  public void ImageCopiedWithViewToolsAndMadeATensor() {
    var all = RegionXu64.CreateFullRegion(new VectorXu64(2, 2));
    var src = ImageViewFactory.Allocate(new VectorXu64(2, 2), DataTypeId.UINT8);
    src.WriteRegion(all, new byte[] { 1, 2, 3, 4 });
    var dst = ImageViewFactory.Allocate(new VectorXu64(2, 2), DataTypeId.UINT8);
    // Copies element data between two views of equal shape and type.
    ViewTools.Copy(src, dst);
    Assert.Equal(new byte[] { 1, 2, 3, 4 }, dst.ReadRegion(all));
    // An INT8 destination differs in type from the UINT8 source.
    Assert.Throws<ArgumentException>(() => ViewTools.Copy(src, ImageViewFactory.Allocate(new VectorXu64(2, 2), DataTypeId.INT8)));

    var t = TensorViewFactory.FromImage(src);
    var cells = new byte[2];
    // Tensor region origin (0,1) with size (2,1) is the image's second row, 3 and 4.
    t.Read(new RegionXu64(new VectorXu64(0, 1), new VectorXu64(2, 1)), cells);
    Assert.Equal(new byte[] { 3, 4 }, cells);
    Assert.Equal(CommonAncestorStatus.YES, DependencyGraph.HasCommonAncestor(t, src));
  }

  [Fact]
  public void DataFrameCopiedWithViewTools() {
    var src = Frame(2);
    src.Write(1, 0, 2, Bytes(3.0, 4.0));
    var dst = Frame(2);
    ViewTools.Copy(src, dst);
    var cells = new byte[16];
    dst.Read(1, 0, 2, cells);
    Assert.Equal(Bytes(3.0, 4.0), cells);
    // A three-row destination does not match the two-row source.
    Assert.Throws<ArgumentException>(() => ViewTools.Copy(src, Frame(3)));
  }

  [Fact]
  public void ExtensionsAViewCarries() {
    var df = Frame(1);
    Assert.NotNull(df.Extension<ColumnUnitExtension>());
    Assert.Null(df.Extension<TilingInfoExtension>());
    // Extensions can also be fetched by id and cast with ExtensionProvider; a cast to the wrong
    // kind yields null, as the TilingInfo call below shows.
    var origin = ExtensionProvider.ToViewOrigin(df.Extension(ViewOriginExtension.EXTENSION_ID));
    Assert.Equal(ViewDataOrigin.MEMORY, origin.DataOrigin());
    Assert.Equal("DataFrame", origin.DisplayName());
    Assert.Null(ExtensionProvider.ToTilingInfo(df.Extension(ViewOriginExtension.EXTENSION_ID)));

    // An in-memory tensor is a single tile.
    var t = TensorViewFactory.Allocate(new VectorXu64(2, 2), DataTypeId.UINT8);
    var tiles = t.Extension<TilingInfoExtension>();
    Assert.Null(t.Extension<ColumnUnitExtension>());
    // The whole 2x2 tensor forms one tile in a 1x1 grid.
    Assert.Equal(1u, tiles.TileCount());
    Assert.Equal(new VectorXu64(1, 1), tiles.TilingGrid().Shape());
    Assert.True(t.Support(TensorCapability.READ | TensorCapability.WRITE));
    // Tile 0 covers every element, so writing it fills the tensor.
    tiles.WriteTile(0, new byte[] { 1, 2, 3, 4 });
    var dst = new byte[4];
    t.Read(RegionXu64.CreateFullRegion(t.Shape), dst);
    Assert.Equal(new byte[] { 1, 2, 3, 4 }, dst);
    // Only tile 0 exists.
    Assert.Throws<IndexOutOfRangeException>(() => tiles.TileRegion(1));

    // An image: one tile, parallel access; a view derived from it shares its ancestry.
    var img = ImageViewFactory.Allocate(new VectorXu64(3, 2), DataTypeId.UINT8);
    // The largest tile is the whole 3x2 image.
    Assert.Equal(new VectorXu64(3, 2), img.Extension<TilingInfoExtension>().MaxTileSize());
    Assert.True(img.Extension<ParallelAccessExtension>().Support(ParallelAccessCapability.PARALLEL_WRITE));
    Assert.Null(img.Extension<ColumnRenamingExtension>());
    var region = ImageViewFactory.ExtractRegion(img, new RegionXu64(new VectorXu64(1, 0), new VectorXu64(2, 2)));
    // The extracted region names img's origin as its first parent.
    Assert.Equal(img.ViewOrigin().Uid(), region.ViewOrigin().Parent(0).Uid());
    Assert.Equal(CommonAncestorStatus.YES, DependencyGraph.HasCommonAncestor(region, img));
    // t was allocated on its own, so it shares no ancestor with the region.
    Assert.Equal(CommonAncestorStatus.NO, DependencyGraph.HasCommonAncestor(region, t));
  }
}
