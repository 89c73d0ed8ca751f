/*
 * Static methods that build or transform images, each handing its arguments to a matching native
 * entry point in IOLinkPINVOKE and wrapping the returned native pointer in a new ImageView. Each
 * returned ImageView is created with ownership set, so disposing or finalizing it releases the
 * native object, and a zero pointer comes back as null. After each native call the method checks
 * for an exception recorded by the native side and rethrows it in managed code. Instances of the
 * class only hold a native handle and follow a fixed sequence: construct, optionally release
 * ownership, then dispose exactly once.
 */
namespace IOLink {

using System;
using System.Runtime.InteropServices;

public class ImageViewFactory : IDisposable {
  /// <summary>
  /// Native object address, paired with this wrapper so the wrapper is not collected while a native
  /// call is using the handle; it is set to zero once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose and swigRelease clear it so the
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass true only when this wrapper should delete that object
  /// when it is disposed.
  /// </summary>
  public ImageViewFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass a wrapper to native calls; a null wrapper becomes a zero handle, which the native
  /// side receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ImageViewFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller: the returned handle is still live but this wrapper
  /// no longer deletes it and becomes empty.
  /// </summary>
  public static HandleRef swigRelease(ImageViewFactory obj) {
    if (obj != null) {
      // Releasing a handle this wrapper does not own would leave nobody responsible for deleting
      // it, so the request is refused.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose only zeroes the handle and skips the
      // native delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then
  /// deletes an owned native object.
  /// </summary>
  ~ImageViewFactory() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposal keeps the finalizer from running Dispose(false) again
  /// on an already emptied handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so explicit disposal and finalization follow the same path. A
  /// zero handle makes every later call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so even a repeated call cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          IOLinkPINVOKE.delete_ImageViewFactory(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so a non-owning wrapper also stops referring
        // to memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Convenience form that takes the axes as a variable argument list and forwards their count to
  /// the array overload. The count passes through a byte, so only lengths 0 to 255 arrive
  /// unchanged; for example, 3 axes give a count of 3.
  /// </summary>
  public static ImageView ReinterpretAxes(ImageView image, params ImageDimension[] values) {
    return ReinterpretAxes(image, values, (byte)values.Length);
  }

  /// <summary>
  /// The four-argument form also passes properties and metadata; a null properties or metadata
  /// wrapper is sent as a null pointer.
  /// </summary>
  public static ImageView Allocate(VectorXu64 shape, DataType type, ImageProperties properties, MetadataNode metadata) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Allocate__SWIG_0(VectorXu64.getCPtr(shape), DataType.getCPtr(type), ImageProperties.getCPtr(properties), MetadataNode.getCPtr(metadata));
    // The new wrapper owns the native result, so the caller is responsible for disposing it; a
    // zero pointer yields null rather than an empty wrapper.
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    // If the native side recorded an exception, it is thrown here. The wrapper built on the line
    // above is then not returned and is left to its finalizer to delete the native object.
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView Allocate(VectorXu64 shape, DataType type) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Allocate__SWIG_1(VectorXu64.getCPtr(shape), DataType.getCPtr(type));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the source image's handle and wraps whatever new native image comes back; the source
  /// wrapper keeps its own ownership.
  /// </summary>
  public static ImageView CopyInMemory(ImageView image) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_CopyInMemory(ImageView.getCPtr(image));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four CreateOnDisk overloads differ in whether a directory path and properties with metadata
  /// are passed; each reaches its own native entry point.
  /// </summary>
  public static ImageView CreateOnDisk(string dirPath, VectorXu64 shape, DataType type, ImageProperties properties, MetadataNode metadata) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_CreateOnDisk__SWIG_0(dirPath, VectorXu64.getCPtr(shape), DataType.getCPtr(type), ImageProperties.getCPtr(properties), MetadataNode.getCPtr(metadata));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView CreateOnDisk(string dirPath, VectorXu64 shape, DataType type) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_CreateOnDisk__SWIG_1(dirPath, VectorXu64.getCPtr(shape), DataType.getCPtr(type));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView CreateOnDisk(VectorXu64 shape, DataType type, ImageProperties properties, MetadataNode metadata) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_CreateOnDisk__SWIG_2(VectorXu64.getCPtr(shape), DataType.getCPtr(type), ImageProperties.getCPtr(properties), MetadataNode.getCPtr(metadata));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView CreateOnDisk(VectorXu64 shape, DataType type) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_CreateOnDisk__SWIG_3(VectorXu64.getCPtr(shape), DataType.getCPtr(type));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The one-argument form calls a different native entry point from the form that takes a
  /// directory path.
  /// </summary>
  public static ImageView CopyOnDisk(ImageView image) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_CopyOnDisk__SWIG_0(ImageView.getCPtr(image));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView CopyOnDisk(ImageView image, string dirPath) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_CopyOnDisk__SWIG_1(ImageView.getCPtr(image), dirPath);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bufferSize is passed as given and is not derived from buffer.Length, so the caller must keep
  /// the two consistent.
  /// </summary>
  public unsafe static ImageView FromBuffer(VectorXu64 shape, DataType type, byte[] buffer, uint bufferSize, ImageProperties properties, MetadataNode metadata) {
    // The array is pinned only for the duration of the native call. A null or zero-length array
    // yields a null pointer here.
    fixed (byte* __SWIG_ptrTobuffer = buffer) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromBuffer__SWIG_0(VectorXu64.getCPtr(shape), DataType.getCPtr(type), (IntPtr)__SWIG_ptrTobuffer, bufferSize, ImageProperties.getCPtr(properties), MetadataNode.getCPtr(metadata));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

  public unsafe static ImageView FromBuffer(VectorXu64 shape, DataType type, byte[] buffer, uint bufferSize) {
    fixed (byte* __SWIG_ptrTobuffer = buffer) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromBuffer__SWIG_1(VectorXu64.getCPtr(shape), DataType.getCPtr(type), (IntPtr)__SWIG_ptrTobuffer, bufferSize);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

  /// <summary>
  /// The memory layout enum is passed to native code as its int value; the overloads without a
  /// layout use a separate entry point.
  /// </summary>
  public static ImageView FromRandomAccess(RandomAccess accessor, MemoryLayout layout, VectorXu64 shape, DataType type, ImageProperties properties, ReadonlyMetadataNode metadata) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromRandomAccess__SWIG_0(RandomAccess.getCPtr(accessor), (int)layout, VectorXu64.getCPtr(shape), DataType.getCPtr(type), ImageProperties.getCPtr(properties), ReadonlyMetadataNode.getCPtr(metadata));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView FromRandomAccess(RandomAccess accessor, MemoryLayout layout, VectorXu64 shape, DataType type) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromRandomAccess__SWIG_1(RandomAccess.getCPtr(accessor), (int)layout, VectorXu64.getCPtr(shape), DataType.getCPtr(type));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView FromRandomAccess(RandomAccess accessor, VectorXu64 shape, DataType type, ImageProperties properties, ReadonlyMetadataNode metadata) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromRandomAccess__SWIG_2(RandomAccess.getCPtr(accessor), VectorXu64.getCPtr(shape), DataType.getCPtr(type), ImageProperties.getCPtr(properties), ReadonlyMetadataNode.getCPtr(metadata));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView FromRandomAccess(RandomAccess accessor, VectorXu64 shape, DataType type) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromRandomAccess__SWIG_3(RandomAccess.getCPtr(accessor), VectorXu64.getCPtr(shape), DataType.getCPtr(type));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The properties and metadata are passed in read-only form next to the view's handle, and the
  /// result is a new owning wrapper.
  /// </summary>
  public static ImageView FromImageView(ImageView view, ReadonlyImageProperties properties, ReadonlyMetadataNode metadata) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromImageView(ImageView.getCPtr(view), ReadonlyImageProperties.getCPtr(properties), ReadonlyMetadataNode.getCPtr(metadata));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fill value arrives as an object and is pinned so native code can read it in place; a boxed
  /// value type is pinned as its box.
  /// </summary>
  public static ImageView Uniform(VectorXu64 shape, DataType type, System.Object value, ImageProperties properties, ReadonlyMetadataNode metadata) {
    // GCHandle.Alloc with Pinned throws for objects that are not blittable, so the value must be
    // of a simple value type or a blittable structure.
    GCHandle value_h = GCHandle.Alloc(value, GCHandleType.Pinned);
    try {
      IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Uniform__SWIG_0(VectorXu64.getCPtr(shape), DataType.getCPtr(type), value_h.AddrOfPinnedObject(), ImageProperties.getCPtr(properties), ReadonlyMetadataNode.getCPtr(metadata));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    // Freed in finally so the pin is dropped whether the native call returns, throws, or a pending
    // native exception is rethrown.
    value_h.Free();
  }
}

  public static ImageView Uniform(VectorXu64 shape, DataType type, System.Object value) {
    GCHandle value_h = GCHandle.Alloc(value, GCHandleType.Pinned);
    try {
      IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Uniform__SWIG_1(VectorXu64.getCPtr(shape), DataType.getCPtr(type), value_h.AddrOfPinnedObject());
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    value_h.Free();
  }
}

  /// <summary>
  /// The two Vector2d ranges and the target data type are handed to native code unchanged; no range
  /// is checked here.
  /// </summary>
  public static ImageView AdaptDynamicRange(ImageView view, DataType type, Vector2d inputRange, Vector2d outputRange) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_AdaptDynamicRange(ImageView.getCPtr(view), DataType.getCPtr(type), Vector2d.getCPtr(inputRange), Vector2d.getCPtr(outputRange));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView AdaptDataType(ImageView view, DataType type) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_AdaptDataType(ImageView.getCPtr(view), DataType.getCPtr(type));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idxChannel is passed as an unsigned index with no managed range check; an invalid index
  /// surfaces only through a native exception, if one is raised.
  /// </summary>
  public static ImageView ExtractChannel(ImageView view, uint idxChannel) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_ExtractChannel(ImageView.getCPtr(view), idxChannel);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView ExtractRegion(ImageView view, RegionXu64 region) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_ExtractRegion(ImageView.getCPtr(view), RegionXu64.getCPtr(region));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView ExtractAdjustedRegion(ImageView view, RegionXu64 region) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_ExtractAdjustedRegion(ImageView.getCPtr(view), RegionXu64.getCPtr(region));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new dimension is passed as the enum's int value; the other two overloads omit it or add a
  /// thread count.
  /// </summary>
  public static ImageView Stack(MultiImageView view, ImageDimension newDimension) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Stack__SWIG_0(MultiImageView.getCPtr(view), (int)newDimension);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView Stack(MultiImageView view) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Stack__SWIG_1(MultiImageView.getCPtr(view));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView Stack(MultiImageView view, ImageDimension newDimension, uint threadCount) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Stack__SWIG_2(MultiImageView.getCPtr(view), (int)newDimension, threadCount);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView AssembleChannels(ImageView image) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_AssembleChannels(ImageView.getCPtr(image));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView DisassembleChannels(ImageView image) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_DisassembleChannels(ImageView.getCPtr(image));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The interpretation enum is passed as an int alongside the alpha flag; the single-argument
  /// overload uses a separate native entry point.
  /// </summary>
  public static ImageView Interlace(MultiImageView multiView, ImageInterpretation newInterpretation, bool hasAlpha) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Interlace__SWIG_0(MultiImageView.getCPtr(multiView), (int)newInterpretation, hasAlpha);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView Interlace(MultiImageView multiView) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Interlace__SWIG_1(MultiImageView.getCPtr(multiView));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView Reinterpret(ImageView image, ImageType newImageType) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Reinterpret(ImageView.getCPtr(image), ImageType.getCPtr(newImageType));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array and its count are passed separately, so count is what the native side uses as the
  /// number of axes.
  /// </summary>
  public static ImageView ReinterpretAxes(ImageView image, ImageDimension[] dimensionsList, uint count) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_ReinterpretAxes(ImageView.getCPtr(image), dimensionsList, count);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView SubSample(ImageView image, uint step) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_SubSample(ImageView.getCPtr(image), step);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flip has two forms: this one names the axis by ImageDimension, passed as an int, and the next
  /// one takes a numeric axis index.
  /// </summary>
  public static ImageView Flip(ImageView image, ImageDimension dimension) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Flip__SWIG_0(ImageView.getCPtr(image), (int)dimension);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView Flip(ImageView image, uint dimensionIndex) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_Flip__SWIG_1(ImageView.getCPtr(image), dimensionIndex);
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView MakeThreadSafe(ImageView image) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_MakeThreadSafe(ImageView.getCPtr(image));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView AttachLut(ImageView src, LookUpTable lut) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_AttachLut(ImageView.getCPtr(src), LookUpTable.getCPtr(lut));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ImageType overload passes an explicit interpretation; the single-argument form leaves that
  /// choice to native code.
  /// </summary>
  public static ImageView FromTensor(TensorView src, ImageType interpretation) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromTensor__SWIG_0(TensorView.getCPtr(src), ImageType.getCPtr(interpretation));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageView FromTensor(TensorView src) {
    IntPtr cPtr = IOLinkPINVOKE.ImageViewFactory_FromTensor__SWIG_1(TensorView.getCPtr(src));
    ImageView ret = (cPtr == IntPtr.Zero) ? null : new ImageView(cPtr, true);
    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
