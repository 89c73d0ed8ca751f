/*
 * Exposes the base engine's 3D supervised texture classification step as typed properties. Image
 * inputs and outputs keep a local field and are also passed to the base through SetImage under a
 * string key. Every scalar, vector and enum parameter is kept only in the base and is read and
 * written by key through typed Get/Set calls. Callers set the inputs and parameters, then call
 * Execute, which supplies placeholder output images for any left null before running the base.
 * Afterwards the caller reads back the output properties.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev {

public sealed class SupervisedTextureClassification3d : GenericAlgorithm {
  /// <summary>
  /// These are local copies of the images last passed to SetImage. Execute tests these fields, not
  /// the base, to decide whether an output is missing.
  /// </summary>
  private ImageView m_inputImage;
  private ImageView m_inputTrainingImage;
  private ImageView m_outputLabelImage;
  private ImageView m_outputMapImage;
  
  public SupervisedTextureClassification3d() : base("SupervisedTextureClassification3d") {
  }

  public enum CoocTextonShape {
    CUBE = 0,
    SPHERE = 1,
    BALL = 2
  }

  /// <summary>
  /// Each member is a separate bit, so several feature groups can be selected at once.
  /// </summary>
  [Flags]
  public enum FeatureGroup {
    DIRECTIONAL_COOCCURRENCE = 0x0001,
    ROTATION_INVARIANT_COOCCURRENCE = 0x0002,
    FIRST_ORDER_STATISTICS = 0x0004,
    HISTOGRAM_STATISTICS = 0x0008,
    INTENSITY = 0x0010
  }

  public enum OutputMapType {
    CLOSEST_DISTANCE = 0,
    RELATIVE_DISTANCE = 1,
    CLASS_DISTANCE = 2,
    NONE = 3
  }

  public ImageView inputImage { get { return m_inputImage; } set { if (value == null) { SetImage("inputImage", null); } else { SetImage("inputImage", value); } m_inputImage = value; } }

  public ImageView inputTrainingImage { get { return m_inputTrainingImage; } set { if (value == null) { SetImage("inputTrainingImage", null); } else { SetImage("inputTrainingImage", value); } m_inputTrainingImage = value; } }

  /// <summary>
  /// The property takes the combined bits as an int, e.g. (int)(INTENSITY | HISTOGRAM_STATISTICS)
  /// is 0x10 + 0x08 = 24.
  /// </summary>
  public int featureGroup { get { return GetMultipleChoice("featureGroup"); } set { SetMultipleChoice("featureGroup", value); } }

  public uint[] radiusRange { get { return GetVector2u32("radiusRange"); } set { SetVector2u32("radiusRange", value); } }

  public uint radiusStep { get { return GetUInt32("radiusStep"); } set { SetUInt32("radiusStep", value); } }

  public uint coocRadius { get { return GetUInt32("coocRadius"); } set { SetUInt32("coocRadius", value); } }

  /// <summary>
  /// The enum is sent as its explicit integer, and the getter casts the stored integer back without
  /// a range check, so renumbering members changes what the base receives.
  /// </summary>
  public SupervisedTextureClassification3d.CoocTextonShape coocTextonShape { get { return (SupervisedTextureClassification3d.CoocTextonShape)GetEnumeration("coocTextonShape"); } set { SetEnumeration("coocTextonShape", (int) value); } }

  public uint coocTextonSize { get { return GetUInt32("coocTextonSize"); } set { SetUInt32("coocTextonSize", value); } }

  public double minSeparationPercentage { get { return GetFloat64("minSeparationPercentage"); } set { SetFloat64("minSeparationPercentage", value); } }

  public SupervisedTextureClassification3d.OutputMapType outputMapType { get { return (SupervisedTextureClassification3d.OutputMapType)GetEnumeration("outputMapType"); } set { SetEnumeration("outputMapType", (int) value); } }

  public ImageView outputLabelImage { get { return m_outputLabelImage; } set { if (value == null) { SetImage("outputLabelImage", null); } else { SetImage("outputLabelImage", value); } m_outputLabelImage = value; } }

  public ImageView outputMapImage { get { return m_outputMapImage; } set { if (value == null) { SetImage("outputMapImage", null); } else { SetImage("outputMapImage", value); } m_outputMapImage = value; } }

  /// <summary>
  /// Any output left null is given a 1-by-1 UINT8 image through its property, so SetImage hands the
  /// base an output before it runs. The flags record which outputs were created in this call.
  /// </summary>
  public override void Execute() {
  bool didAllocOutputLabelImage = false;
  if (m_outputLabelImage == null) {
    outputLabelImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputLabelImage = true;
  }
  bool didAllocOutputMapImage = false;
  if (m_outputMapImage == null) {
    outputMapImage = ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[]{1,1}), IOLink.DataTypeId.UINT8);
    didAllocOutputMapImage = true;
  }

  try {
    base.Execute();
  } catch {
    if (didAllocOutputLabelImage) {
      m_outputLabelImage = null;
    }
    if (didAllocOutputMapImage) {
      m_outputMapImage = null;
    }
    throw;
  }
  }

}

}
