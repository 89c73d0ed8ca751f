/*
 * Runs the base engine's top-hat step on a gray image, with kernelRadius, objectLightness and
 * thresholdRange stored in the base by key, yielding a binary image. Execute supplies a 1-by-1
 * UINT8 output when none is set and clears it if the base throws.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev {
public sealed class TopHat : GenericAlgorithm {
  private ImageView m_inputGrayImage;
  private ImageView m_outputBinaryImage;
  
  public TopHat() : base("TopHat") {
  }

  public enum ObjectLightness {
    BRIGHT_OBJECTS = 0,
    DARK_OBJECTS = 1
  }

  public ImageView inputGrayImage { get { return m_inputGrayImage; } set { if (value == null) { SetImage("inputGrayImage", null); } else { SetImage("inputGrayImage", value); } m_inputGrayImage = value; } }

  /// <summary>
  /// Unlike the unsigned radii elsewhere, kernelRadius is a signed int, and negative values are
  /// passed to SetInt32 without a check here.
  /// </summary>
  public int kernelRadius { get { return GetInt32("kernelRadius"); } set { SetInt32("kernelRadius", value); } }

  public TopHat.ObjectLightness objectLightness { get { return (TopHat.ObjectLightness)GetEnumeration("objectLightness"); } set { SetEnumeration("objectLightness", (int) value); } }

  public double[] thresholdRange { get { return GetVector2d("thresholdRange"); } set { SetVector2d("thresholdRange", value); } }

  public ImageView outputBinaryImage { get { return m_outputBinaryImage; } set { if (value == null) { SetImage("outputBinaryImage", null); } else { SetImage("outputBinaryImage", value); } m_outputBinaryImage = value; } }

  public override void Execute() {
  bool didAllocOutputBinaryImage = false;
  if (m_outputBinaryImage == null) {
    outputBinaryImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputBinaryImage = true;
  }

  try {
    base.Execute();
  } catch {
    // Only a placeholder from this call is dropped; the next Execute will make a new one.
    if (didAllocOutputBinaryImage) {
      m_outputBinaryImage = null;
    }
    throw;
  }
  }

}

}
