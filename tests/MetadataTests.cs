/*
 * Builds a small metadata tree and checks how nodes are enumerated, found by key or
 * slash-separated path, replaced, removed, cloned and printed. It then checks how variant values
 * convert between scalar, array and string forms. SampleTree gives each fact its own fresh tree,
 * so no fact sees another's edits. Conversion failures are told apart by exception type:
 * unparsable text and out-of-range numbers, a scalar read of an array, and an index past the end.
 */
using System;
using System.Linq;
using IOLink;
using Xunit;

public class MetadataTests {
  static MetadataNode SampleTree() {
    var root = MetadataNodeFactory.Create("root", null);
    root.AddChild(new MetadataNode("width", VariantDataValueFactory.Create(640)));
    root.AddChild(new MetadataNode("scale", VariantDataValueFactory.Create(0.5)));
    root.AddChild(new MetadataNode("name", VariantDataValueFactory.Create("scan")));
    // CreatePath makes the intermediate acquisition node itself, with no value, and hangs spacing,
    // a three-element unsigned 16-bit array, below it.
    MetadataNodeHelper.CreatePath(root, "acquisition/spacing", VariantDataValueFactory.Create(new ushort[] { 2, 3, 4 }, 3));
    return root;
  }

  [Fact]
  public void TreeIsWalkedInOrderAndFoundByPath() {
    MetadataNode root = SampleTree();
    // Enumerating a node yields its direct children in insertion order; spacing is a grandchild
    // and does not appear.
    Assert.Equal(new[] { "width", "scale", "name", "acquisition" }, root.Select(n => n.Key).ToArray());
    Assert.Equal(new[] { "640", "0.5", "scan" }, root.Take(3).Select(n => VariantDataValueConverter.ToString(n.Value)).ToArray());
    // width is a leaf, so its child sequence is empty rather than null.
    Assert.Empty(root.Child("width"));
    Assert.Null(root.Child("acquisition").Value);

    // A leading slash is accepted; the Exists calls below resolve the same kind of path from root
    // without it.
    ReadonlyMetadataNode spacing = MetadataNodeHelper.GetNode(root, "/acquisition/spacing");
    Assert.Equal(new ushort[] { 2, 3, 4 }, VariantDataValueConverter.ToUint16Array(spacing.Value));
    Assert.True(MetadataNodeHelper.Exists(root, "acquisition"));
    Assert.False(MetadataNodeHelper.Exists(root, "acquisition/origin"));
    // A missing path gives null instead of throwing, and so does Child for a missing key below.
    Assert.Null(MetadataNodeHelper.GetNode(root, "nothing/here"));
    Assert.Null(root.Child("nothing"));
  }

  [Fact]
  public void AddingAnExistingKeyReplacesInPlaceAndRemoveDrops() {
    MetadataNode root = SampleTree();
    // scale already exists, so the new node takes its place in second position instead of being
    // appended.
    root.AddChild(new MetadataNode("scale", VariantDataValueFactory.Create(2f)));
    root.RemoveChild("name");
    Assert.Equal(new[] { "width", "scale", "acquisition" }, root.Select(n => n.Key).ToArray());
    // The replacement holds a float 2, which reads as the double 2.0.
    Assert.Equal(2.0, VariantDataValueConverter.ToDouble(root.Child("scale").Value));
    Assert.False(root.HasChild("name"));
  }

  [Fact]
  public void CreatePathOnAnExistingNodeSetsItsValueAndKeepsChildren() {
    MetadataNode root = SampleTree();
    // acquisition already exists, so CreatePath only sets its value and leaves spacing in place.
    MetadataNodeHelper.CreatePath(root, "acquisition", VariantDataValueFactory.Create("ct"));
    ReadonlyMetadataNode acquisition = root.Child("acquisition");
    Assert.Equal("ct", VariantDataValueConverter.ToString(acquisition.Value));
    Assert.True(acquisition.HasChild("spacing"));
  }

  [Fact]
  public void CloneSharesChildrenWhileDeepCloneCopiesThem() {
    MetadataNode root = SampleTree();
    // Clone copies root's child list but shares the child nodes, while DeepClone copies the nodes
    // too.
    MetadataNode shallow = root.Clone(), deep = root.DeepClone();
    MetadataNodeHelper.CreatePath(root, "acquisition/unit", VariantDataValueFactory.Create("mm"));
    root.RemoveChild("width");
    // unit was added inside the shared acquisition node, so the shallow clone sees it.
    Assert.True(MetadataNodeHelper.Exists(shallow, "acquisition/unit"));
    // Removing width edits only root's own list, so the shallow clone keeps it.
    Assert.True(shallow.HasChild("width"));
    Assert.False(MetadataNodeHelper.Exists(deep, "acquisition/unit"));
  }

  [Fact]
  public void PrettyPrintIndentsTheTree() {
    MetadataNode root = SampleTree();
    // Each node prints as key = value on its own line, indented two spaces per level. Nodes
    // without a value end in '= ' with a trailing space, and arrays print bracketed and
    // comma-separated.
    Assert.Equal("root = \n  width = 640\n  scale = 0.5\n  name = scan\n  acquisition = \n    spacing = [2, 3, 4]\n",
                 root.PrettyPrint(null));
  }

  [Fact]
  public void ValuesConvertBetweenTypes() {
    // Text converts to a number when it parses as one.
    Assert.Equal(42, VariantDataValueConverter.ToInt32(VariantDataValueFactory.Create("42")));
    Assert.Equal((byte)200, VariantDataValueConverter.ToUint8(VariantDataValueFactory.Create(200L)));
    Assert.Equal("-7", VariantDataValueConverter.ToString(VariantDataValueFactory.Create((sbyte)-7)));

    VariantDataValue values = VariantDataValueFactory.Create(new[] { 1.25, -3.0, 9.0 }, 3);
    Assert.Equal(3u, values.Count);
    Assert.Equal(new long[] { 1, -3, 9 }, VariantDataValueConverter.ToInt64Array(values));
    // Doubles print without a trailing .0, so -3.0 becomes -3.
    Assert.Equal(new[] { "1.25", "-3", "9" }, VariantDataValueConverter.ToStringArray(values));
    // The second argument picks the element at index 2.
    Assert.Equal(9u, VariantDataValueConverter.ToUint32(values, 2));
    var two = new short[2];
    // The length-2 destination receives the first two values, and the returned count is 2.
    Assert.Equal(2u, VariantDataValueConverter.ToInt16Array(values, two));
    Assert.Equal(new short[] { 1, -3 }, two);
    // The count argument 2 keeps only the first two of the three strings.
    Assert.Equal(new[] { 5.0, 6.0 }, VariantDataValueConverter.ToDoubleArray(VariantDataValueFactory.Create(new[] { "5", "6", "7" }, 2)));
  }

  [Fact]
  public void ValuesThatCannotBeConvertedFail() {
    var text = Assert.Throws<InvalidCastException>(() => VariantDataValueConverter.ToInt32(VariantDataValueFactory.Create("abc")));
    Assert.Contains("'abc'", text.Message);
    // -1 lies below the UINT8 range and 70000 lies above 65535, so both conversions fail instead
    // of wrapping.
    Assert.Throws<InvalidCastException>(() => VariantDataValueConverter.ToUint8(VariantDataValueFactory.Create(-1)));
    Assert.Throws<InvalidCastException>(() => VariantDataValueConverter.ToUint16Array(VariantDataValueFactory.Create(new[] { 1, 70000 }, 2)));

    VariantDataValue pair = VariantDataValueFactory.Create(new[] { 1, 2 }, 2);
    // A two-element value has no single scalar, and index 2 is one past its last element.
    Assert.Throws<InvalidOperationException>(() => VariantDataValueConverter.ToInt32(pair));
    Assert.Throws<IndexOutOfRangeException>(() => VariantDataValueConverter.ToInt32(pair, 2));
  }
}
