/*
 * Creates a new texture classification model through the base engine from settings kept in the
 * base by key: 2D or 3D mode, class count, feature groups, radius range and step, and
 * co-occurrence options. The resulting model is exposed through a read-only outputModel whose
 * object is made in the constructor. Execute asks InitObjectModel for a handle before running the
 * base and attaches it to that object only after success.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev {

public sealed class TextureClassificationCreate : GenericAlgorithm {
  private TextureClassificationModel m_outputModel;
  
  public TextureClassificationCreate() : base("TextureClassificationCreate") {
  m_outputModel = new TextureClassificationModel();
  }

  ~TextureClassificationCreate() {
  Dispose(false);
  }

  protected override void Dispose(bool disposing) {
    base.Dispose(disposing);
  }

  public enum ComputeMode {
    MODE_2D = 0,
    MODE_3D = 1
  }

  /// <summary>
  /// Bit values combine with |, and featureGroup stores the result, e.g. DIRECTIONAL_COOCCURRENCE |
  /// FIRST_ORDER_STATISTICS gives 5.
  /// </summary>
  [Flags]
  public enum FeatureGroup {
    DIRECTIONAL_COOCCURRENCE = 0x0001,
    ROTATION_INVARIANT_COOCCURRENCE = 0x0002,
    FIRST_ORDER_STATISTICS = 0x0004,
    HISTOGRAM_STATISTICS = 0x0008,
    INTENSITY = 0x0010
  }

  public enum CoocTextonShape {
    CUBE = 0,
    SPHERE = 1,
    BALL = 2
  }

  public TextureClassificationCreate.ComputeMode computeMode { get { return (TextureClassificationCreate.ComputeMode)GetEnumeration("computeMode"); } set { SetEnumeration("computeMode", (int) value); } }

  public uint numberOfClasses { get { return GetUInt32("numberOfClasses"); } set { SetUInt32("numberOfClasses", value); } }

  public int featureGroup { get { return GetMultipleChoice("featureGroup"); } set { SetMultipleChoice("featureGroup", value); } }

  public uint[] radiusRange { get { return GetVector2u32("radiusRange"); } set { SetVector2u32("radiusRange", value); } }

  public uint radiusStep { get { return GetUInt32("radiusStep"); } set { SetUInt32("radiusStep", value); } }

  public uint coocRadius { get { return GetUInt32("coocRadius"); } set { SetUInt32("coocRadius", value); } }

  public TextureClassificationCreate.CoocTextonShape coocTextonShape { get { return (TextureClassificationCreate.CoocTextonShape)GetEnumeration("coocTextonShape"); } set { SetEnumeration("coocTextonShape", (int) value); } }

  public uint coocTextonSize { get { return GetUInt32("coocTextonSize"); } set { SetUInt32("coocTextonSize", value); } }

  /// <summary>
  /// There is no setter, so callers always get the constructor's object, which Execute fills in
  /// through SetInterface.
  /// </summary>
  public TextureClassificationModel outputModel { get { return m_outputModel; } }

  public override void Execute() {
  try {
    // The handle must be obtained before base.Execute runs, and it is attached only once the run
    // returns normally.
    var iPtr = InitObjectModel("outputModel");
    base.Execute();
    this.outputModel.SetInterface(iPtr);
  } catch {
    // On any failure, including one from InitObjectModel, the model is given IntPtr.Zero, so it
    // never keeps a handle from a failed run.
    this.m_outputModel.SetInterface(IntPtr.Zero);
    throw;
  }
  }

}

}
