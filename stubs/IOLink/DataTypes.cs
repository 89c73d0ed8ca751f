// Stands in for the native IOLink library, which can't be had: data types, done in managed code.
// A data type is its id: interpretation << 32 | element count << 16 | primitive type << 8 | bit depth
// of one scalar, so DataTypeId.UINT8 is 65800.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

internal sealed class DataTypeObject {
  public readonly ulong Id;

  public DataTypeObject(ulong id) {
    Id = id;
  }

  public DataTypeObject(PrimitiveTypeId primitive, uint count, uint bitDepth, int interpretation) {
    if (count > 0xFFFF || bitDepth > 0xFF || (ushort)primitive > 0xFF)
      throw new ArgumentException("IOLink stand-in: data type out of range");
    Id = ((ulong)(uint)interpretation << 32) | ((ulong)count << 16) | ((ulong)(ushort)primitive << 8) | bitDepth;
  }

  public uint BitDepth { get { return (uint)(Id & 0xFF); } }
  public PrimitiveTypeId Primitive { get { return (PrimitiveTypeId)((Id >> 8) & 0xFF); } }
  public uint ElementCount { get { return (uint)((Id >> 16) & 0xFFFF); } }
  public int Interpretation { get { return (int)(Id >> 32); } }
  public uint ScalarByteCount { get { return (BitDepth + 7) / 8; } }
  public uint ByteCount { get { return ScalarByteCount * ElementCount; } }
  public bool IsNumeric { get { return Primitive != PrimitiveTypeId.UNKNOWN && ElementCount > 0 && BitDepth > 0; } }
  public DataTypeObject Scalar { get { return new DataTypeObject(Primitive, 1, BitDepth, Interpretation); } }

  public override string ToString() {
    if (Enum.IsDefined(typeof(DataTypeId), Id))
      return ((DataTypeId)Id).ToString();
    string scalar = Primitive == PrimitiveTypeId.UNSIGNED_INTEGER ? "UINT" : Primitive == PrimitiveTypeId.SIGNED_INTEGER ? "INT" : Primitive == PrimitiveTypeId.FLOATING_POINT ? "FLOAT" : "UNKNOWN";
    return (ElementCount == 1 ? "" : "VEC" + ElementCount + "_") + scalar + BitDepth;
  }
}

partial class IOLinkPINVOKE {
  internal static DataTypeObject DType(HandleRef h) { return Get<DataTypeObject>(h); }

  public static void delete_DataType(HandleRef arg0) { Free(arg0); }
  public static IntPtr DataType_ExtractScalarType(HandleRef arg0) { return New(() => DType(arg0).Scalar); }
  public static IntPtr DataType_StandardRange(HandleRef arg0) {
    return New(() => {
      DataTypeObject t = DType(arg0);
      int bits = (int)t.BitDepth;
      switch (t.Primitive) {
        case PrimitiveTypeId.UNSIGNED_INTEGER: return new double[] { 0, Math.Pow(2, bits) - 1 };
        case PrimitiveTypeId.SIGNED_INTEGER: return new double[] { -Math.Pow(2, bits - 1), Math.Pow(2, bits - 1) - 1 };
        case PrimitiveTypeId.FLOATING_POINT: return bits == 32 ? new double[] { float.MinValue, float.MaxValue } : new double[] { double.MinValue, double.MaxValue };
      }
      throw new InvalidOperationException("IOLink stand-in: data type " + t + " has no standard range");
    });
  }
  public static IntPtr new_DataType__SWIG_0() { return New(() => new DataTypeObject(0)); }
  public static IntPtr new_DataType__SWIG_1(ulong arg0) { return New(() => new DataTypeObject(arg0)); }
  public static IntPtr new_DataType__SWIG_2(ulong arg0) { return New(() => new DataTypeObject(arg0)); }
  public static IntPtr new_DataType__SWIG_3(ushort arg0, uint arg1, uint arg2, int arg3) { return New(() => new DataTypeObject((PrimitiveTypeId)arg0, arg1, arg2, arg3)); }
  public static IntPtr new_DataType__SWIG_4(ushort arg0, uint arg1, uint arg2) { return New(() => new DataTypeObject((PrimitiveTypeId)arg0, arg1, arg2, 0)); }
  public static bool DataType_IsNumeric(HandleRef arg0) { return Call(() => DType(arg0).IsNumeric); }
  public static bool DataType_IsScalar(HandleRef arg0) { return Call(() => DType(arg0).ElementCount == 1); }
  public static bool DataType_IsVector(HandleRef arg0) { return Call(() => DType(arg0).ElementCount > 1); }
  public static bool DataType_IsConvertibleTo(HandleRef arg0, HandleRef arg1) { return Call(() => DType(arg0).IsNumeric && DType(arg1).IsNumeric && DType(arg0).ElementCount == DType(arg1).ElementCount); }
  public static ulong DataType_GetId(HandleRef arg0) { return Call(() => DType(arg0).Id); }
  public static uint DataType_GetBitDepth(HandleRef arg0) { return Call(() => DType(arg0).BitDepth); }
  public static uint DataType_GetElementCount(HandleRef arg0) { return Call(() => DType(arg0).ElementCount); }
  public static int DataType_GetPrimitiveType(HandleRef arg0) { return Call(() => (int)DType(arg0).Primitive); }
  public static int DataType_GetInterpretation(HandleRef arg0) { return Call(() => DType(arg0).Interpretation); }
  public static uint DataType_BitCount(HandleRef arg0) { return Call(() => DType(arg0).BitDepth * DType(arg0).ElementCount); }
  public static uint DataType_ByteCount(HandleRef arg0) { return Call(() => DType(arg0).ByteCount); }
  public static string DataType_ToString(HandleRef arg0) { return Call(() => DType(arg0).ToString()); }
  public static bool DataType_InternalEqual(HandleRef arg0, HandleRef arg1) {
    return Call(() => arg0.Handle == IntPtr.Zero || arg1.Handle == IntPtr.Zero ? arg0.Handle == arg1.Handle : DType(arg0).Id == DType(arg1).Id);
  }
}

}
