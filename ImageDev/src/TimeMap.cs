/*
 * Combines a binary image and an intensity image through the base engine into an output intensity
 * image, with no scalar parameters. Each image is kept in a local field and forwarded with
 * SetImage.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev {
public sealed class TimeMap : GenericAlgorithm {
  private ImageView m_inputBinaryImage;
  private ImageView m_inputIntensityImage;
  private ImageView m_outputIntensityImage;
  
  public TimeMap() : base("TimeMap") {
  }

  public ImageView inputBinaryImage { get { return m_inputBinaryImage; } set { if (value == null) { SetImage("inputBinaryImage", null); } else { SetImage("inputBinaryImage", value); } m_inputBinaryImage = value; } }

  public ImageView inputIntensityImage { get { return m_inputIntensityImage; } set { if (value == null) { SetImage("inputIntensityImage", null); } else { SetImage("inputIntensityImage", value); } m_inputIntensityImage = value; } }

  public ImageView outputIntensityImage { get { return m_outputIntensityImage; } set { if (value == null) { SetImage("outputIntensityImage", null); } else { SetImage("outputIntensityImage", value); } m_outputIntensityImage = value; } }

  public override void Execute() {
  bool didAllocOutputIntensityImage = false;
  // A missing output gets a 1-by-1 UINT8 image so the base receives an output image. The flag lets
  // a failure undo only that assignment.
  if (m_outputIntensityImage == null) {
    outputIntensityImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputIntensityImage = true;
  }

  try {
    base.Execute();
  } catch {
    if (didAllocOutputIntensityImage) {
      m_outputIntensityImage = null;
    }
    throw;
  }
  }

}

}
