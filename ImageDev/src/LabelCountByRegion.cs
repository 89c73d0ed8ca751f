/*
 * Runs the native algorithm named in the base constructor on an object image and a label image and
 * exposes a LabelCountByRegionMsr built from the result. The measurement is created once in the
 * constructor and cannot be replaced. Each Execute obtains a new native handle for it and attaches
 * that handle only after base.Execute succeeds.
 */
using System;
using IOLink;


namespace ImageDev {
  public sealed class LabelCountByRegion : Data.GenericAlgorithm {
    public LabelCountByRegion() : base("LabelCountByRegion") {
      m_outputMeasurement = new LabelCountByRegionMsr();
    }

    ~LabelCountByRegion() {
      Dispose(false);
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
    }

    ImageView m_inputObjectImage=null;
    public ImageView inputObjectImage {
      get { return m_inputObjectImage; }
      set { if(value==null) SetImage("inputObjectImage",null); else SetImage("inputObjectImage",value); m_inputObjectImage=value; }
    }

    ImageView m_inputLabelImage=null;
    public ImageView inputLabelImage {
      get { return m_inputLabelImage; }
      set { if(value==null) SetImage("inputLabelImage",null); else SetImage("inputLabelImage",value); m_inputLabelImage=value; }
    }

    LabelCountByRegionMsr m_outputMeasurement;
    public LabelCountByRegionMsr outputMeasurement {
      get { return m_outputMeasurement; }
    }

    public override void Execute() {
      try {
        // InitObjectModel is called before base.Execute. Its handle is bound to the measurement
        // only after base.Execute returns, so a failing run never attaches it.
        nint interface_outputMeasurement = InitObjectModel("outputMeasurement");
        base.Execute();
        outputMeasurement.SetInterface(interface_outputMeasurement);
      }
      catch {
        // Any failure, including one inside InitObjectModel, leaves the measurement with a zero
        // interface before the exception is rethrown.
        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
