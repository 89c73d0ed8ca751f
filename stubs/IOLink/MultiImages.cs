// Stands in for the native IOLink library, which can't be had: multi-image views, done in managed code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace IOLink {

// A list of images (frames); each frame is shared with whoever else holds it.
internal sealed class MultiImageObject : ViewObject {
  public List<ImageObject> Frames = new List<ImageObject>();  // the frames, in order
  public object Metadata;                                     // the metadata area's node object, or null
  public MultiImageCapability Capabilities = MultiImageCapability.READ | MultiImageCapability.WRITE | MultiImageCapability.RESHAPE;  // RESHAPE: frames can be added and removed

  public void CheckFrame(uint index) {
    if (index >= Frames.Count)
      throw new IndexOutOfRangeException("IOLink stand-in: frame " + index + " of a multi-image view of " + Frames.Count + " frames");
  }

  public void CheckReshape() {
    if ((Capabilities & MultiImageCapability.RESHAPE) == 0)
      throw new InvalidOperationException("IOLink stand-in: the frames of this multi-image view cannot be added or removed");
  }

  // A fixed list of frames, as Unstack and Deinterlace give.
  public static MultiImageObject Fixed(IEnumerable<ImageObject> frames, object metadata) {
    var m = new MultiImageObject { Metadata = metadata, Capabilities = MultiImageCapability.READ | MultiImageCapability.WRITE };
    m.Frames.AddRange(frames.Select(f => IOLinkPINVOKE.Hold(f)));
    m.DerivedFrom(m.Frames.ToArray());
    return m;
  }

  protected internal override void Release() {
    foreach (ImageObject f in Frames)
      IOLinkPINVOKE.Drop(f);
  }
}

partial class IOLinkPINVOKE {
  static MultiImageObject Multi(HandleRef h) { return Get<MultiImageObject>(h); }

  static MultiImageObject Unstack(ImageObject src, int axis) {
    if (axis >= src.Shape.Length)
      throw new ArgumentException("IOLink stand-in: the image has no axis " + axis);
    return MultiImageObject.Fixed(Enumerable.Range(0, (int)src.Shape[axis]).Select(k => (ImageObject)Slice(src, axis, (ulong)k)), src.Metadata);
  }

  public static IntPtr MultiImageView_SWIGSmartPtrUpcast(IntPtr arg0) { return Ref(Get<object>(arg0)); }
  public static void delete_MultiImageView(HandleRef arg0) { Free(arg0); }
  public static IntPtr MultiImageView_GetCapabilities(HandleRef arg0) { return New(() => new CapabilitySetObject((ulong)Multi(arg0).Capabilities)); }
  public static bool MultiImageView_Support(HandleRef arg0, HandleRef arg1) { return Call(() => new CapabilitySetObject((ulong)Multi(arg0).Capabilities).Has(Caps(arg1))); }
  public static string MultiImageView_ToString(HandleRef arg0) {
    return Call(() => "MultiImageView of " + Multi(arg0).Frames.Count + " frames: [" + string.Join(", ", Multi(arg0).Frames.Select(f => ImageObject.Fmt(f.Shape) + " " + f.Type)) + "]");
  }
  public static uint MultiImageView_GetFrameCount(HandleRef arg0) { return Call(() => (uint)Multi(arg0).Frames.Count); }
  public static IntPtr MultiImageView_Frame(HandleRef arg0, uint arg1) { return New(() => { MultiImageObject m = Multi(arg0); m.CheckFrame(arg1); return m.Frames[(int)arg1]; }); }
  public static IntPtr MultiImageView_GetMetadata(HandleRef arg0) { return New(() => Multi(arg0).Metadata); }
  public static void MultiImageView_AddFrame(HandleRef arg0, HandleRef arg1) { Call(() => { MultiImageObject m = Multi(arg0); m.CheckReshape(); m.Frames.Add(Hold(Img(arg1))); }); }
  public static void MultiImageView_SetFrame(HandleRef arg0, uint arg1, HandleRef arg2) { Call(() => { MultiImageObject m = Multi(arg0); m.CheckFrame(arg1); ImageObject old = m.Frames[(int)arg1]; m.Frames[(int)arg1] = Hold(Img(arg2)); Drop(old); }); }
  public static void MultiImageView_RemoveFrame(HandleRef arg0, uint arg1) { Call(() => { MultiImageObject m = Multi(arg0); m.CheckReshape(); m.CheckFrame(arg1); Drop(m.Frames[(int)arg1]); m.Frames.RemoveAt((int)arg1); }); }
  public static void MultiImageView_SetMetadata(HandleRef arg0, HandleRef arg1) { Call(() => { Multi(arg0).Metadata = Meta(arg1); }); }
  public static void delete_MultiImageViewFactory(HandleRef arg0) { Free(arg0); }
  public static IntPtr MultiImageViewFactory_Create() { return New(() => new MultiImageObject()); }
  // From C# only one image crosses: the list holds it, or nothing for a count of 0.
  public static IntPtr MultiImageViewFactory_CreateFromList(HandleRef arg0, uint arg1) {
    return New(() => {
      if (arg1 > 1)
        throw new ArgumentException("IOLink stand-in: a list of " + arg1 + " images, but one handle reaches one image");
      var m = new MultiImageObject();
      if (arg1 == 1)
        m.Frames.Add(Hold(Img(arg0)));
      return m;
    });
  }
  public static IntPtr MultiImageViewFactory_Unstack__SWIG_0(HandleRef arg0, uint arg1) { return New(() => Unstack(Img(arg0), (int)arg1)); }
  public static IntPtr MultiImageViewFactory_Unstack__SWIG_1(HandleRef arg0, int arg1) { return New(() => Unstack(Img(arg0), Img(arg0).Properties.Info.Axes.IndexOf((ImageDimension)arg1))); }
  public static IntPtr MultiImageViewFactory_Deinterlace(HandleRef arg0) {
    return New(() => { ImageObject s = Img(arg0); return MultiImageObject.Fixed(Enumerable.Range(0, (int)s.Type.ElementCount).Select(c => (ImageObject)ExtractChannel(s, (uint)c)), s.Metadata); });
  }
  public static void delete_MultiImageViewProvider(HandleRef arg0) { Free(arg0); }
  public static bool MultiImageViewProvider_IsMultiImage(HandleRef arg0) { return Call(() => Get<object>(arg0) is MultiImageObject); }
  public static IntPtr MultiImageViewProvider_ToMultiImage(HandleRef arg0) { return New(() => Get<object>(arg0) as MultiImageObject); }
  public static IntPtr new_MultiImageViewProvider() { return New(() => new object()); }
}

}
