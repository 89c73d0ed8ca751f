// Stands in for the native IOLink library, which can't be had: variant values and metadata trees, done in managed code.
// A value is a typed array (one element for a scalar). Numbers convert to other number types with
// System.Convert's rounding and range checks, strings parse as numbers in the invariant culture, and
// a value that can't be converted fails with an InvalidCastException. A path is keys joined by '/'.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace IOLink {

// A variant value: Values is a typed array (sbyte[] .. ulong[], float[], double[] or string[]) of
// ElementType, with one element for a scalar; it never changes once made, so handles may share it.
internal class VariantObject {
  public readonly Type ElementType;   // element type of Values
  public readonly Array Values;       // the value(s)

  public VariantObject(Array values) {
    ElementType = values.GetType().GetElementType();
    Values = values;
  }

  // Element index converted to T; IndexOutOfRangeException or InvalidCastException when it can't be.
  public T To<T>(uint index) {
    if (index >= Values.Length)
      throw new IndexOutOfRangeException("IOLink stand-in: index " + index + " out of a value of " + Values.Length + " element(s)");
    object v = Values.GetValue(index);
    try {
      if (typeof(T) == typeof(string))
        return (T)(object)Convert.ToString(v, CultureInfo.InvariantCulture);
      return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
    } catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException) {
      throw new InvalidCastException("IOLink stand-in: cannot convert " + ElementType.Name + " value '" + v + "' to " + typeof(T).Name, e);
    }
  }

  // The whole value read as one T: it must hold exactly one element.
  public T ToScalar<T>() {
    if (Values.Length != 1)
      throw new InvalidOperationException("IOLink stand-in: a value of " + Values.Length + " elements is not a single " + typeof(T).Name);
    return To<T>(0);
  }

  public override string ToString() {
    var texts = new string[Values.Length];
    for (uint i = 0; i < texts.Length; i++)
      texts[i] = To<string>(i);
    return texts.Length == 1 ? texts[0] : "[" + string.Join(", ", texts) + "]";
  }
}

// A metadata node: Key, Value (null for a node without value), Children in insertion order, with
// unique keys. Children are shared, not copied, when a node is added or cloned (DeepClone copies).
internal class MetadataNodeObject {
  public string Key;                                                       // name of the node
  public VariantObject Value;                                              // its value, or null
  public List<MetadataNodeObject> Children = new List<MetadataNodeObject>(); // ordered children

  public MetadataNodeObject(string key, VariantObject value) {
    Key = key;
    Value = value;
  }

  public MetadataNodeObject Child(string key) {
    return Children.Find(c => c.Key == key);
  }

  // Adds child, or puts it in the place of the child that has its key.
  public void Add(MetadataNodeObject child) {
    int i = Children.FindIndex(c => c.Key == child.Key);
    if (i < 0)
      Children.Add(child);
    else
      Children[i] = child;
  }

  public MetadataNodeObject Clone() {
    var copy = new MetadataNodeObject(Key, Value);
    copy.Children.AddRange(Children);
    return copy;
  }

  public MetadataNodeObject DeepClone() {
    var copy = new MetadataNodeObject(Key, Value);
    foreach (MetadataNodeObject c in Children)
      copy.Children.Add(c.DeepClone());
    return copy;
  }

  // The node at path ("a/b/c", below this node; empty: this node), or null.
  public MetadataNodeObject Find(string path) {
    MetadataNodeObject node = this;
    foreach (string key in path.Split('/', StringSplitOptions.RemoveEmptyEntries)) {
      node = node.Child(key);
      if (node == null)
        return null;
    }
    return node;
  }

  public override string ToString() {
    return Key + " = " + (Value == null ? "" : Value.ToString());
  }

  public void Print(StringBuilder text, int depth) {
    text.Append(' ', 2 * depth).Append(ToString()).Append('\n');
    foreach (MetadataNodeObject c in Children)
      c.Print(text, depth + 1);
  }
}

// A position among a node's children, for both iterator kinds; Index == Children.Count is the end.
internal class MetadataNodeIteratorObject {
  public MetadataNodeObject Node;
  public int Index;

  public MetadataNodeIteratorObject(MetadataNodeObject node, int index) {
    Node = node;
    Index = index;
  }

  public bool Next() {
    if (Index < Node.Children.Count)
      Index++;
    return Index < Node.Children.Count;
  }

  public MetadataNodeObject Value() {
    if (Index >= Node.Children.Count)
      throw new InvalidOperationException("IOLink stand-in: the iterator of node '" + Node.Key + "' is past its last child");
    return Node.Children[Index];
  }
}

partial class IOLinkPINVOKE {
  static VariantObject Variant(HandleRef h) { return Get<VariantObject>(h); }
  static MetadataNodeObject Node(HandleRef h) { return Get<MetadataNodeObject>(h); }
  static MetadataNodeIteratorObject NodeIt(HandleRef h) { return Get<MetadataNodeIteratorObject>(h); }

  static unsafe IntPtr CreateVariant<T>(IntPtr values, uint count) where T : unmanaged {
    return New(() => new VariantObject(new ReadOnlySpan<T>((void*)values, (int)count).ToArray()));
  }

  static unsafe uint ToArray<T>(HandleRef variant, IntPtr values, uint capacity) where T : unmanaged {
    return Call(() => {
      VariantObject v = Variant(variant);
      uint n = Math.Min((uint)v.Values.Length, capacity);
      for (uint i = 0; i < n; i++)
        ((T*)values)[i] = v.To<T>(i);
      return n;
    });
  }

  static T ToScalar<T>(HandleRef variant) { return Call(() => Variant(variant).ToScalar<T>()); }
  static T ToElement<T>(HandleRef variant, uint index) { return Call(() => Variant(variant).To<T>(index)); }
  static IntPtr IteratorValue(HandleRef it) { return New(() => NodeIt(it).Value()); }

  public static void delete_VariantDataValue(HandleRef arg0) { Free(arg0); }
  public static uint VariantDataValue_GetCount(HandleRef arg0) { return Call(() => (uint)Variant(arg0).Values.Length); }
  public static void delete_ConstMetadataNodeIterator(HandleRef arg0) { Free(arg0); }
  public static bool ConstMetadataNodeIterator_Next(HandleRef arg0) { return Call(() => NodeIt(arg0).Next()); }
  public static IntPtr ConstMetadataNodeIterator_Value(HandleRef arg0) { return IteratorValue(arg0); }
  public static IntPtr ConstMetadataNodeIterator___ref__(HandleRef arg0) { return IteratorValue(arg0); }
  public static IntPtr ConstMetadataNodeIterator___deref__(HandleRef arg0) { return IteratorValue(arg0); }
  public static void delete_MetadataNode(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_MetadataNode__SWIG_0(string arg0, HandleRef arg1) { return MetadataNodeFactory_Create(arg0, arg1); }
  public static IntPtr new_MetadataNode__SWIG_1(HandleRef arg0) { return MetadataNode_Clone(arg0); }
  public static IntPtr MetadataNode_Clone(HandleRef arg0) { return New(() => Node(arg0).Clone()); }
  public static string MetadataNode_GetKey(HandleRef arg0) { return Call(() => Node(arg0).Key); }
  public static IntPtr MetadataNode_GetValue(HandleRef arg0) { return New(() => Node(arg0).Value); }
  public static uint MetadataNode_GetChildCount(HandleRef arg0) { return Call(() => (uint)Node(arg0).Children.Count); }
  public static bool MetadataNode_HasChild(HandleRef arg0, string arg1) { return Call(() => Node(arg0).Child(arg1) != null); }
  public static IntPtr MetadataNode_Child__SWIG_0(HandleRef arg0, string arg1) { return New(() => Node(arg0).Child(arg1)); }
  public static void MetadataNode_AddChild(HandleRef arg0, HandleRef arg1) { Call(() => Node(arg0).Add(Node(arg1))); }
  public static void MetadataNode_RemoveChild(HandleRef arg0, string arg1) { Call(() => { Node(arg0).Children.RemoveAll(c => c.Key == arg1); }); }
  public static IntPtr MetadataNode_Begin__SWIG_0(HandleRef arg0) { return New(() => new MetadataNodeIteratorObject(Node(arg0), 0)); }
  public static IntPtr MetadataNode_End__SWIG_0(HandleRef arg0) { return New(() => new MetadataNodeIteratorObject(Node(arg0), Node(arg0).Children.Count)); }
  public static string MetadataNode_ToString(HandleRef arg0) { return Call(() => Node(arg0).ToString()); }
  // The options are opaque (the wrapper can only pass a null one): the tree prints with its defaults.
  public static string MetadataNode_PrettyPrint(HandleRef arg0, HandleRef arg1) {
    return Call(() => {
      var text = new StringBuilder();
      Node(arg0).Print(text, 0);
      return text.ToString();
    });
  }
  public static IntPtr MetadataNode_DeepClone(HandleRef arg0) { return New(() => Node(arg0).DeepClone()); }
  public static void delete_MetadataNodeFactory(HandleRef arg0) { Free(arg0); }
  public static IntPtr MetadataNodeFactory_Create(string arg0, HandleRef arg1) {
    return New(() => new MetadataNodeObject(arg0, arg1.Handle == IntPtr.Zero ? null : Variant(arg1)));
  }
  public static void delete_MetadataNodeHelper(HandleRef arg0) { Free(arg0); }
  public static IntPtr MetadataNodeHelper_GetNode(HandleRef arg0, string arg1) { return New(() => Node(arg0).Find(arg1)); }
  public static bool MetadataNodeHelper_Exists(HandleRef arg0, string arg1) { return Call(() => Node(arg0).Find(arg1) != null); }
  // Makes the nodes of path that are missing (without value) and gives the last one the value.
  public static IntPtr MetadataNodeHelper_CreatePath(HandleRef arg0, string arg1, HandleRef arg2) {
    return New(() => {
      VariantObject value = arg2.Handle == IntPtr.Zero ? null : Variant(arg2);
      MetadataNodeObject node = Node(arg0);
      foreach (string key in arg1.Split('/', StringSplitOptions.RemoveEmptyEntries)) {
        MetadataNodeObject child = node.Child(key);
        if (child == null)
          node.Children.Add(child = new MetadataNodeObject(key, null));
        node = child;
      }
      node.Value = value;
      return node;
    });
  }
  public static IntPtr new_MetadataNodeHelper() { return New(() => new object()); }
  public static void delete_MetadataNodeIterator(HandleRef arg0) { Free(arg0); }
  public static bool MetadataNodeIterator_Next(HandleRef arg0) { return Call(() => NodeIt(arg0).Next()); }
  public static IntPtr MetadataNodeIterator_Value(HandleRef arg0) { return IteratorValue(arg0); }
  public static IntPtr MetadataNodeIterator___ref__(HandleRef arg0) { return IteratorValue(arg0); }
  public static IntPtr MetadataNodeIterator___deref__(HandleRef arg0) { return IteratorValue(arg0); }
  public static bool MetadataNodeIterator_InternalEqual(HandleRef arg0, HandleRef arg1) {
    return Call(() => arg0.Handle == IntPtr.Zero || arg1.Handle == IntPtr.Zero ? arg0.Handle == arg1.Handle
      : NodeIt(arg0).Node == NodeIt(arg1).Node && NodeIt(arg0).Index == NodeIt(arg1).Index);
  }
  public static void delete_VariantDataValueConverter(HandleRef arg0) { Free(arg0); }
  public static sbyte VariantDataValueConverter_ToInt8__SWIG_0(HandleRef arg0) { return ToScalar<sbyte>(arg0); }
  public static short VariantDataValueConverter_ToInt16__SWIG_0(HandleRef arg0) { return ToScalar<short>(arg0); }
  public static int VariantDataValueConverter_ToInt32__SWIG_0(HandleRef arg0) { return ToScalar<int>(arg0); }
  public static long VariantDataValueConverter_ToInt64__SWIG_0(HandleRef arg0) { return ToScalar<long>(arg0); }
  public static byte VariantDataValueConverter_ToUint8__SWIG_0(HandleRef arg0) { return ToScalar<byte>(arg0); }
  public static ushort VariantDataValueConverter_ToUint16__SWIG_0(HandleRef arg0) { return ToScalar<ushort>(arg0); }
  public static uint VariantDataValueConverter_ToUint32__SWIG_0(HandleRef arg0) { return ToScalar<uint>(arg0); }
  public static ulong VariantDataValueConverter_ToUint64__SWIG_0(HandleRef arg0) { return ToScalar<ulong>(arg0); }
  public static float VariantDataValueConverter_ToFloat__SWIG_0(HandleRef arg0) { return ToScalar<float>(arg0); }
  public static double VariantDataValueConverter_ToDouble__SWIG_0(HandleRef arg0) { return ToScalar<double>(arg0); }
  public static string VariantDataValueConverter_ToString__SWIG_0(HandleRef arg0) { return ToScalar<string>(arg0); }
  public static uint VariantDataValueConverter_ToInt8Array(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<sbyte>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToInt16Array(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<short>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToInt32Array(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<int>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToInt64Array(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<long>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToUint8Array(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<byte>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToUint16Array(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<ushort>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToUint32Array(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<uint>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToUint64Array(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<ulong>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToFloatArray(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<float>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToDoubleArray(HandleRef arg0, IntPtr arg1, uint arg2) { return ToArray<double>(arg0, arg1, arg2); }
  public static uint VariantDataValueConverter_ToStringArray(HandleRef arg0, string[] arg1, uint arg2) {
    return Call(() => {
      VariantObject v = Variant(arg0);
      uint n = Math.Min((uint)v.Values.Length, arg2);
      for (uint i = 0; i < n; i++)
        arg1[i] = v.To<string>(i);
      return n;
    });
  }
  public static sbyte VariantDataValueConverter_ToInt8__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<sbyte>(arg0, arg1); }
  public static short VariantDataValueConverter_ToInt16__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<short>(arg0, arg1); }
  public static int VariantDataValueConverter_ToInt32__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<int>(arg0, arg1); }
  public static long VariantDataValueConverter_ToInt64__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<long>(arg0, arg1); }
  public static byte VariantDataValueConverter_ToUint8__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<byte>(arg0, arg1); }
  public static ushort VariantDataValueConverter_ToUint16__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<ushort>(arg0, arg1); }
  public static uint VariantDataValueConverter_ToUint32__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<uint>(arg0, arg1); }
  public static ulong VariantDataValueConverter_ToUint64__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<ulong>(arg0, arg1); }
  public static float VariantDataValueConverter_ToFloat__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<float>(arg0, arg1); }
  public static double VariantDataValueConverter_ToDouble__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<double>(arg0, arg1); }
  public static string VariantDataValueConverter_ToString__SWIG_1(HandleRef arg0, uint arg1) { return ToElement<string>(arg0, arg1); }
  public static IntPtr new_VariantDataValueConverter() { return New(() => new object()); }
  public static void delete_VariantDataValueFactory(HandleRef arg0) { Free(arg0); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_0(byte arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_1(ushort arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_2(uint arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_3(ulong arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_4(sbyte arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_5(short arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_6(int arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_7(long arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_8(float arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_9(double arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_10(string arg0) { return New(() => new VariantObject(new[] { arg0 })); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_12(IntPtr arg0, uint arg1) { return CreateVariant<byte>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_13(IntPtr arg0, uint arg1) { return CreateVariant<ushort>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_14(IntPtr arg0, uint arg1) { return CreateVariant<uint>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_15(IntPtr arg0, uint arg1) { return CreateVariant<ulong>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_16(IntPtr arg0, uint arg1) { return CreateVariant<sbyte>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_17(IntPtr arg0, uint arg1) { return CreateVariant<short>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_18(IntPtr arg0, uint arg1) { return CreateVariant<int>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_19(IntPtr arg0, uint arg1) { return CreateVariant<long>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_20(IntPtr arg0, uint arg1) { return CreateVariant<float>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_21(IntPtr arg0, uint arg1) { return CreateVariant<double>(arg0, arg1); }
  public static IntPtr VariantDataValueFactory_Create__SWIG_22(string[] arg0, uint arg1) { return New(() => new VariantObject(arg0[..(int)arg1])); }
}

}
