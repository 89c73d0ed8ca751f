/*
 * Runs the base engine's quadrant swap on one input image, with centerPolicy stored in the base by
 * key and the output image mirrored locally. Execute fills in a 1-by-1 UINT8 output when none is
 * set and drops it again if the base throws.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev {
public sealed class SwapQuadrants : GenericAlgorithm {
  private ImageView m_inputImage;
  private ImageView m_outputImage;
  
  public SwapQuadrants() : base("SwapQuadrants") {
  }

  public enum CenterPolicy {
    FLOOR = 0,
    CEIL = 1
  }

  public ImageView inputImage { get { return m_inputImage; } set { if (value == null) { SetImage("inputImage", null); } else { SetImage("inputImage", value); } m_inputImage = value; } }

  /// <summary>
  /// The getter casts whatever integer the base holds back to CenterPolicy without checking that it
  /// names a member.
  /// </summary>
  public SwapQuadrants.CenterPolicy centerPolicy { get { return (SwapQuadrants.CenterPolicy)GetEnumeration("centerPolicy"); } set { SetEnumeration("centerPolicy", (int) value); } }

  public ImageView outputImage { get { return m_outputImage; } set { if (value == null) { SetImage("outputImage", null); } else { SetImage("outputImage", value); } m_outputImage = value; } }

  public override void Execute() {
  bool didAllocOutputImage = false;
  if (m_outputImage == null) {
    outputImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputImage = true;
  }

  try {
    base.Execute();
  } catch {
    if (didAllocOutputImage) {
      m_outputImage = null;
    }
    throw;
  }
  }

}

}
