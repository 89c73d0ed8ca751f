/*
 * Thresholds one input image into a binary output through the base engine, with thresholdRange
 * kept in the base as a two-value double vector. Execute creates a 1-by-1 UINT8 output when none
 * is set. It clears that output again only if the placeholder was made in the same call and the
 * base throws.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev {
public sealed class Thresholding : GenericAlgorithm {
  private ImageView m_inputImage;
  private ImageView m_outputBinaryImage;
  
  public Thresholding() : base("Thresholding") {
  }

  public ImageView inputImage { get { return m_inputImage; } set { if (value == null) { SetImage("inputImage", null); } else { SetImage("inputImage", value); } m_inputImage = value; } }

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
    if (didAllocOutputBinaryImage) {
      m_outputBinaryImage = null;
    }
    throw;
  }
  }

}

}
