/*
 * Runs the native "RegionSimilarity" algorithm on a label image and a reference image, both cached
 * and registered by name. The result is a RegionSimilarityMsr wrapper created once in the
 * constructor. Execute asks for the output's native handle, runs the base, and only then attaches
 * the handle. If the run throws, the wrapper is detached with a zero handle.
 */
using System;

namespace ImageDev {

public sealed class RegionSimilarity
  : Data.GenericAlgorithm
{
  public RegionSimilarity()
    : base("RegionSimilarity")
  {
    // The measurement wrapper exists before any run; outputMeasurement has no setter, so it is
    // always this instance.
    m_outputMeasurement = new RegionSimilarityMsr();
  }

  // Finalizer ensures that dispose always releases algorithm memory
  ~RegionSimilarity()
  {
    Dispose(false);
  }

  protected override void Dispose(bool disposing)
  {
    base.Dispose(disposing);
  }

  private IOLink.ImageView m_inputLabelImage;

  public IOLink.ImageView inputLabelImage
  {
    get { return m_inputLabelImage; }
    set {
      if (value == null) {
        SetImage("inputLabelImage", null);
      } else {
        SetImage("inputLabelImage", value);
      }
      m_inputLabelImage = value;
    }
  }

  private IOLink.ImageView m_inputReferenceImage;

  public IOLink.ImageView inputReferenceImage
  {
    get { return m_inputReferenceImage; }
    set {
      if (value == null) {
        SetImage("inputReferenceImage", null);
      } else {
        SetImage("inputReferenceImage", value);
      }
      m_inputReferenceImage = value;
    }
  }

  private RegionSimilarityMsr m_outputMeasurement;

  public RegionSimilarityMsr outputMeasurement
  {
    get { return m_outputMeasurement; }
  }
  public override void Execute()
  {
    try
    {
      // The handle is requested under "outputMeasurement" before execution and attached only once
      // base.Execute has returned.
      nint outputMeasurement_interface = InitObjectModel("outputMeasurement");
      base.Execute();
      outputMeasurement.SetInterface(outputMeasurement_interface);
    }
    catch
    {
        // Setting a zero interface leaves the wrapper detached after a failed run.
        m_outputMeasurement.SetInterface(IntPtr.Zero);
      throw;
    }
  }
}

}
