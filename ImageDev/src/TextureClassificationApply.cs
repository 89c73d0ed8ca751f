/*
 * Applies a texture classification model to an image through the base engine, producing a label
 * image and a map image. The model is held in a local field, and its m_dic is passed to the base
 * with SetObjectModel when the model is assigned. Images are mirrored and forwarded with SetImage.
 * Execute creates 1-by-1 UINT8 placeholders for missing outputs and clears them again if the base
 * throws.
 */
using IOLink;
using static ImageDev.Data;

namespace ImageDev {
public sealed class TextureClassificationApply : GenericAlgorithm {
  private ImageView m_inputImage;
  private TextureClassificationModel m_inputModel;
  private ImageView m_outputLabelImage;
  private ImageView m_outputMapImage;
  
  public TextureClassificationApply() : base("TextureClassificationApply") {
  // This default model is only stored locally; nothing reaches SetObjectModel until the inputModel
  // setter runs.
  m_inputModel = new TextureClassificationModel();
  }

  /// <summary>
  /// The finalizer calls Dispose(false), which here only forwards to the base.
  /// </summary>
  ~TextureClassificationApply() {
  Dispose(false);
  }

  protected override void Dispose(bool disposing) {
    base.Dispose(disposing);
  }

  public enum OutputMapType {
    CLOSEST_DISTANCE = 0,
    RELATIVE_DISTANCE = 1,
    CLASS_DISTANCE = 2,
    NONE = 3
  }

  public ImageView inputImage { get { return m_inputImage; } set { if (value == null) { SetImage("inputImage", null); } else { SetImage("inputImage", value); } m_inputImage = value; } }

  /// <summary>
  /// The setter assigns the field first and then reads m_dic through the getter. The value must
  /// therefore be non-null, or a NullReferenceException is thrown after the field has already
  /// changed.
  /// </summary>
  public TextureClassificationModel inputModel { get { return m_inputModel; } 
                                       set { m_inputModel = value; 
                                             SetObjectModel("inputModel", inputModel.m_dic); } 
                                     }

  /// <summary>
  /// This OutputMapType is a separate type from the one in SupervisedTextureClassification3d, so
  /// values of one cannot be assigned to the other without a cast.
  /// </summary>
  public TextureClassificationApply.OutputMapType outputMapType { get { return (TextureClassificationApply.OutputMapType)GetEnumeration("outputMapType"); } set { SetEnumeration("outputMapType", (int) value); } }

  public ImageView outputLabelImage { get { return m_outputLabelImage; } set { if (value == null) { SetImage("outputLabelImage", null); } else { SetImage("outputLabelImage", value); } m_outputLabelImage = value; } }

  public ImageView outputMapImage { get { return m_outputMapImage; } set { if (value == null) { SetImage("outputMapImage", null); } else { SetImage("outputMapImage", value); } m_outputMapImage = value; } }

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
    // Only placeholders made in this call are dropped before the exception is rethrown.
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
