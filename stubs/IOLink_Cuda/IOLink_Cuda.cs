// Stands in for IOLink's CUDA extension (IOLink_Cuda), which can't be had. There is no CUDA device
// here: "coalesced device" images are ordinary in-memory images, and no image lives on a device.
using IOLink;

namespace IOLink_Cuda {

public static class CudaImageFactory {
  // Without a device, the image is allocated in main memory, with the given shape and type.
  public static ImageView AllocateCoalesced(VectorXu64 shape, DataType type) {
    return ImageViewFactory.Allocate(shape, type);
  }
}

public static class CudaExtensionProvider {
  // Only images held in CUDA device memory are CUDA images; without a device, none is.
  public static bool IsCudaImage(ImageView image) {
    return false;
  }
}

}
