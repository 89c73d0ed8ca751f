/*
 * Trains an existing texture classification model on an image and a training image through the
 * base engine. minSeparationPercentage and finalizeTraining are stored in the base by key. The
 * model serves as both input and output: its setter passes m_dic to SetObjectModel, and Execute
 * runs the base on it directly.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev {

public sealed class TextureClassificationTrain : GenericAlgorithm {
  private ImageView m_inputImage;
  private ImageView m_inputTrainingImage;
  private TextureClassificationModel m_inputOutputModel;
  
  public TextureClassificationTrain() : base("TextureClassificationTrain") {
  m_inputOutputModel = new TextureClassificationModel();
  }

  ~TextureClassificationTrain() {
  Dispose(false);
  }

  protected override void Dispose(bool disposing) {
    base.Dispose(disposing);
  }

  public ImageView inputImage { get { return m_inputImage; } set { if (value == null) { SetImage("inputImage", null); } else { SetImage("inputImage", value); } m_inputImage = value; } }

  public ImageView inputTrainingImage { get { return m_inputTrainingImage; } set { if (value == null) { SetImage("inputTrainingImage", null); } else { SetImage("inputTrainingImage", value); } m_inputTrainingImage = value; } }

  public double minSeparationPercentage { get { return GetFloat64("minSeparationPercentage"); } set { SetFloat64("minSeparationPercentage", value); } }

  public bool finalizeTraining { get { return GetBool("finalizeTraining"); } set { SetBool("finalizeTraining", value); } }

  /// <summary>
  /// The field holds the caller's object itself. Setting null throws when m_dic is read, after the
  /// field has already been replaced.
  /// </summary>
  public TextureClassificationModel inputOutputModel { get { return m_inputOutputModel; } 
                                             set { m_inputOutputModel = value; 
                                                   SetObjectModel("inputOutputModel", inputOutputModel.m_dic); } 
                                           }

  public override void Execute() {
  try {
    base.Execute();
  } catch {
    // Because the field is the caller's object, a failed run sets IntPtr.Zero on the model the
    // caller passed in, not on a copy.
    this.m_inputOutputModel.SetInterface(IntPtr.Zero);
    throw;
  }
  }

}

}
