/*
 * Runs the native algorithm named in the base constructor on a label image and an intensity image
 * and fills an AnalysisMsr with the results. The measurement object is created in the constructor
 * and registered with the base through SetObjectModel before any Execute. If a run fails, its
 * interface pointer is reset to zero.
 */
using System;
using IOLink;


namespace ImageDev {
  public sealed class LabelAnalysis : Data.GenericAlgorithm {
    public LabelAnalysis() : base("LabelAnalysis") {
      // Assigned through the property so its m_dic is handed to SetObjectModel; writing the field
      // directly would skip that registration.
      outputAnalysis = new AnalysisMsr();
    }

    ~LabelAnalysis() {
      Dispose(false);
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
    }

    ImageView m_inputLabelImage=null;
    public ImageView inputLabelImage {
      get { return m_inputLabelImage; }
      set { if(value==null) SetImage("inputLabelImage",null); else SetImage("inputLabelImage",value); m_inputLabelImage=value; }
    }

    ImageView m_inputIntensityImage=null;
    public ImageView inputIntensityImage {
      get { return m_inputIntensityImage; }
      set { if(value==null) SetImage("inputIntensityImage",null); else SetImage("inputIntensityImage",value); m_inputIntensityImage=value; }
    }

    AnalysisMsr m_outputAnalysis;
    public AnalysisMsr outputAnalysis {
      get { return m_outputAnalysis; }
      // The value must be non-null, because m_dic is read from it right after it is stored.
      set { m_outputAnalysis = value; SetObjectModel("outputAnalysis",m_outputAnalysis.m_dic); }
    }

    public override void Execute() {
      try {
        base.Execute();
      }
      catch {
        // No output image is allocated in this class; on failure only the measurement's interface
        // is reset, and the exception propagates unchanged.
        m_outputAnalysis.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
