/*
 * Wraps the base engine's 2D tensor voting step. A feature image and a vector image go in, scale
 * and an outputSelection bit mask are stored in the base by key, and four output images are
 * exposed. Each image property keeps a local field and forwards the value through SetImage.
 * Execute gives every missing output a placeholder before running the base and, on failure, clears
 * only the placeholders it created, so caller images survive.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev {

public sealed class TensorVoting2d : GenericAlgorithm {
  private ImageView m_inputFeatureImage;
  private ImageView m_inputVectorImage;
  private ImageView m_outputTensorImage;
  private ImageView m_outputVectorImage;
  private ImageView m_outputSaliencyImage;
  private ImageView m_outputBallnessImage;
  
  public TensorVoting2d() : base("TensorVoting2d") {
  }

  /// <summary>
  /// Bits combine with |, and outputSelection takes the result as an int, e.g. TENSOR | SALIENCY is
  /// 0x1 + 0x4 = 5.
  /// </summary>
  [Flags]
  public enum OutputSelection {
    TENSOR = 0x0001,
    ORIENTATION_VECTOR = 0x0002,
    SALIENCY = 0x0004,
    BALLNESS = 0x0008
  }

  public ImageView inputFeatureImage { get { return m_inputFeatureImage; } set { if (value == null) { SetImage("inputFeatureImage", null); } else { SetImage("inputFeatureImage", value); } m_inputFeatureImage = value; } }

  public ImageView inputVectorImage { get { return m_inputVectorImage; } set { if (value == null) { SetImage("inputVectorImage", null); } else { SetImage("inputVectorImage", value); } m_inputVectorImage = value; } }

  public double scale { get { return GetFloat64("scale"); } set { SetFloat64("scale", value); } }

  /// <summary>
  /// Stored only in the base. Execute does not read it and prepares all four outputs whatever bits
  /// are set.
  /// </summary>
  public int outputSelection { get { return GetMultipleChoice("outputSelection"); } set { SetMultipleChoice("outputSelection", value); } }

  public ImageView outputTensorImage { get { return m_outputTensorImage; } set { if (value == null) { SetImage("outputTensorImage", null); } else { SetImage("outputTensorImage", value); } m_outputTensorImage = value; } }

  public ImageView outputVectorImage { get { return m_outputVectorImage; } set { if (value == null) { SetImage("outputVectorImage", null); } else { SetImage("outputVectorImage", value); } m_outputVectorImage = value; } }

  public ImageView outputSaliencyImage { get { return m_outputSaliencyImage; } set { if (value == null) { SetImage("outputSaliencyImage", null); } else { SetImage("outputSaliencyImage", value); } m_outputSaliencyImage = value; } }

  public ImageView outputBallnessImage { get { return m_outputBallnessImage; } set { if (value == null) { SetImage("outputBallnessImage", null); } else { SetImage("outputBallnessImage", value); } m_outputBallnessImage = value; } }

  public override void Execute() {
  // Each output gets its own flag so the catch block can tell placeholders made here from images
  // the caller set.
  bool didAllocOutputTensorImage = false;
  if (m_outputTensorImage == null) {
    outputTensorImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputTensorImage = true;
  }
  bool didAllocOutputVectorImage = false;
  if (m_outputVectorImage == null) {
    outputVectorImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputVectorImage = true;
  }
  bool didAllocOutputSaliencyImage = false;
  if (m_outputSaliencyImage == null) {
    outputSaliencyImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputSaliencyImage = true;
  }
  bool didAllocOutputBallnessImage = false;
  if (m_outputBallnessImage == null) {
    outputBallnessImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputBallnessImage = true;
  }

  try {
    base.Execute();
  } catch {
    // The four resets are independent: if only the vector and ballness outputs were missing, just
    // those two fields return to null.
    if (didAllocOutputTensorImage) {
      m_outputTensorImage = null;
    }
    if (didAllocOutputVectorImage) {
      m_outputVectorImage = null;
    }
    if (didAllocOutputSaliencyImage) {
      m_outputSaliencyImage = null;
    }
    if (didAllocOutputBallnessImage) {
      m_outputBallnessImage = null;
    }
    throw;
  }
  }

}

}
