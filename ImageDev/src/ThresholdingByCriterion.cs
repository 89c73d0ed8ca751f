/*
 * Produces a binary image by comparing a gray image with comparisonValue under the chosen
 * comparisonCriterion, both stored in the base by key. The input and output images are mirrored in
 * local fields and sent through SetImage. Execute supplies a placeholder output when none was set.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev {
public sealed class ThresholdingByCriterion : GenericAlgorithm {
  private ImageView m_inputGrayImage;
  private ImageView m_outputBinaryImage;
  
  public ThresholdingByCriterion() : base("ThresholdingByCriterion") {
  }

  /// <summary>
  /// The six criteria are numbered 0 to 5. SetEnumeration sends the number, not the name, so
  /// reordering the values changes which integer the base receives.
  /// </summary>
  public enum ComparisonCriterion {
    LESS_THAN = 0,
    LESS_THAN_OR_EQUAL_TO = 1,
    EQUAL_TO = 2,
    GREATER_THAN_OR_EQUAL_TO = 3,
    GREATER_THAN = 4,
    NOT_EQUAL_TO = 5
  }

  public ImageView inputGrayImage { get { return m_inputGrayImage; } set { if (value == null) { SetImage("inputGrayImage", null); } else { SetImage("inputGrayImage", value); } m_inputGrayImage = value; } }

  public ThresholdingByCriterion.ComparisonCriterion comparisonCriterion { get { return (ThresholdingByCriterion.ComparisonCriterion)GetEnumeration("comparisonCriterion"); } set { SetEnumeration("comparisonCriterion", (int) value); } }

  public double comparisonValue { get { return GetFloat64("comparisonValue"); } set { SetFloat64("comparisonValue", value); } }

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
    // Caller-supplied outputs are never cleared here; only the placeholder from this call is.
    if (didAllocOutputBinaryImage) {
      m_outputBinaryImage = null;
    }
    throw;
  }
  }

}

}
