// Stands in for the native IOLink library, which can't be had: the capability sets, done in managed code.
using System;
using System.Runtime.InteropServices;

namespace IOLink {

// Every *CapabilitySet (image, multi-image, data frame, tensor, stream, random access, image source).
internal class CapabilitySetObject {
  public ulong Value;  // the capability flag bits, as in the matching *Capability enum

  public CapabilitySetObject(ulong value) {
    Value = value;
  }

  // True when every flag of the other set is in this one.
  public bool Has(CapabilitySetObject flags) {
    return (Value & flags.Value) == flags.Value;
  }
}

partial class IOLinkPINVOKE {
  static CapabilitySetObject Caps(HandleRef h) { return Get<CapabilitySetObject>(h); }

  public static void delete_DataFrameCapabilitySet(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_DataFrameCapabilitySet__SWIG_0() { return New(() => new CapabilitySetObject(0)); }
  public static IntPtr new_DataFrameCapabilitySet__SWIG_1(ulong arg0) { return New(() => new CapabilitySetObject(arg0)); }
  public static IntPtr new_DataFrameCapabilitySet__SWIG_2(int arg0) { return New(() => new CapabilitySetObject((uint)arg0)); }
  public static IntPtr new_DataFrameCapabilitySet__SWIG_3(HandleRef arg0) { return New(() => new CapabilitySetObject(Caps(arg0).Value)); }
  public static ulong DataFrameCapabilitySet_Value(HandleRef arg0) { return Call(() => Caps(arg0).Value); }
  public static bool DataFrameCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { return Call(() => Caps(arg0).Has(Caps(arg1))); }
  public static void DataFrameCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value |= Caps(arg1).Value); }
  public static void DataFrameCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value &= ~Caps(arg1).Value); }
  public static void delete_ImageCapabilitySet(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ImageCapabilitySet__SWIG_0() { return New(() => new CapabilitySetObject(0)); }
  public static IntPtr new_ImageCapabilitySet__SWIG_1(ulong arg0) { return New(() => new CapabilitySetObject(arg0)); }
  public static IntPtr new_ImageCapabilitySet__SWIG_2(int arg0) { return New(() => new CapabilitySetObject((uint)arg0)); }
  public static IntPtr new_ImageCapabilitySet__SWIG_3(HandleRef arg0) { return New(() => new CapabilitySetObject(Caps(arg0).Value)); }
  public static ulong ImageCapabilitySet_Value(HandleRef arg0) { return Call(() => Caps(arg0).Value); }
  public static bool ImageCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { return Call(() => Caps(arg0).Has(Caps(arg1))); }
  public static void ImageCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value |= Caps(arg1).Value); }
  public static void ImageCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value &= ~Caps(arg1).Value); }
  public static void delete_ImageSourceCapabilitySet(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_ImageSourceCapabilitySet__SWIG_0() { return New(() => new CapabilitySetObject(0)); }
  public static IntPtr new_ImageSourceCapabilitySet__SWIG_1(ulong arg0) { return New(() => new CapabilitySetObject(arg0)); }
  public static IntPtr new_ImageSourceCapabilitySet__SWIG_2(int arg0) { return New(() => new CapabilitySetObject((uint)arg0)); }
  public static IntPtr new_ImageSourceCapabilitySet__SWIG_3(HandleRef arg0) { return New(() => new CapabilitySetObject(Caps(arg0).Value)); }
  public static ulong ImageSourceCapabilitySet_Value(HandleRef arg0) { return Call(() => Caps(arg0).Value); }
  public static bool ImageSourceCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { return Call(() => Caps(arg0).Has(Caps(arg1))); }
  public static void ImageSourceCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value |= Caps(arg1).Value); }
  public static void ImageSourceCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value &= ~Caps(arg1).Value); }
  public static void delete_MultiImageCapabilitySet(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_MultiImageCapabilitySet__SWIG_0() { return New(() => new CapabilitySetObject(0)); }
  public static IntPtr new_MultiImageCapabilitySet__SWIG_1(ulong arg0) { return New(() => new CapabilitySetObject(arg0)); }
  public static IntPtr new_MultiImageCapabilitySet__SWIG_2(int arg0) { return New(() => new CapabilitySetObject((uint)arg0)); }
  public static IntPtr new_MultiImageCapabilitySet__SWIG_3(HandleRef arg0) { return New(() => new CapabilitySetObject(Caps(arg0).Value)); }
  public static ulong MultiImageCapabilitySet_Value(HandleRef arg0) { return Call(() => Caps(arg0).Value); }
  public static bool MultiImageCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { return Call(() => Caps(arg0).Has(Caps(arg1))); }
  public static void MultiImageCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value |= Caps(arg1).Value); }
  public static void MultiImageCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value &= ~Caps(arg1).Value); }
  public static void delete_RandomAccessCapabilitySet(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_RandomAccessCapabilitySet__SWIG_0() { return New(() => new CapabilitySetObject(0)); }
  public static IntPtr new_RandomAccessCapabilitySet__SWIG_1(ulong arg0) { return New(() => new CapabilitySetObject(arg0)); }
  public static IntPtr new_RandomAccessCapabilitySet__SWIG_2(int arg0) { return New(() => new CapabilitySetObject((uint)arg0)); }
  public static IntPtr new_RandomAccessCapabilitySet__SWIG_3(HandleRef arg0) { return New(() => new CapabilitySetObject(Caps(arg0).Value)); }
  public static ulong RandomAccessCapabilitySet_Value(HandleRef arg0) { return Call(() => Caps(arg0).Value); }
  public static bool RandomAccessCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { return Call(() => Caps(arg0).Has(Caps(arg1))); }
  public static void RandomAccessCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value |= Caps(arg1).Value); }
  public static void RandomAccessCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value &= ~Caps(arg1).Value); }
  public static void delete_StreamAccessCapabilitySet(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_StreamAccessCapabilitySet__SWIG_0() { return New(() => new CapabilitySetObject(0)); }
  public static IntPtr new_StreamAccessCapabilitySet__SWIG_1(ulong arg0) { return New(() => new CapabilitySetObject(arg0)); }
  public static IntPtr new_StreamAccessCapabilitySet__SWIG_2(int arg0) { return New(() => new CapabilitySetObject((uint)arg0)); }
  public static IntPtr new_StreamAccessCapabilitySet__SWIG_3(HandleRef arg0) { return New(() => new CapabilitySetObject(Caps(arg0).Value)); }
  public static ulong StreamAccessCapabilitySet_Value(HandleRef arg0) { return Call(() => Caps(arg0).Value); }
  public static bool StreamAccessCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { return Call(() => Caps(arg0).Has(Caps(arg1))); }
  public static void StreamAccessCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value |= Caps(arg1).Value); }
  public static void StreamAccessCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value &= ~Caps(arg1).Value); }
  public static void delete_TensorCapabilitySet(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_TensorCapabilitySet__SWIG_0() { return New(() => new CapabilitySetObject(0)); }
  public static IntPtr new_TensorCapabilitySet__SWIG_1(ulong arg0) { return New(() => new CapabilitySetObject(arg0)); }
  public static IntPtr new_TensorCapabilitySet__SWIG_2(int arg0) { return New(() => new CapabilitySetObject((uint)arg0)); }
  public static IntPtr new_TensorCapabilitySet__SWIG_3(HandleRef arg0) { return New(() => new CapabilitySetObject(Caps(arg0).Value)); }
  public static ulong TensorCapabilitySet_Value(HandleRef arg0) { return Call(() => Caps(arg0).Value); }
  public static bool TensorCapabilitySet_Has(HandleRef arg0, HandleRef arg1) { return Call(() => Caps(arg0).Has(Caps(arg1))); }
  public static void TensorCapabilitySet_Add(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value |= Caps(arg1).Value); }
  public static void TensorCapabilitySet_Remove(HandleRef arg0, HandleRef arg1) { Call(() => Caps(arg0).Value &= ~Caps(arg1).Value); }
}

}
