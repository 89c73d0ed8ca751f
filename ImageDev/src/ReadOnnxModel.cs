/*
 * Runs the native "ReadOnnxModel" algorithm with filePath and forceCpu parameters. The result
 * comes back as a native handle attached to an OnnxModel wrapper that exists from construction.
 * Execute requests the handle before running and attaches it only after success. On failure it
 * detaches the wrapper with a zero handle.
 */
using System;

namespace ImageDev {

public sealed class ReadOnnxModel
  : Data.GenericAlgorithm
{
  public ReadOnnxModel()
    : base("ReadOnnxModel")
  {
    // Created once here; the output property has no setter, so callers always see this same
    // wrapper.
    m_outputOnnxModel = new OnnxModel();
  }

  // Finalizer ensures that dispose always releases algorithm memory
  ~ReadOnnxModel()
  {
    Dispose(false);
  }

  protected override void Dispose(bool disposing)
  {
    base.Dispose(disposing);
  }

  public string filePath
  {
    get { return GetString("filePath"); }
    set { SetString("filePath", value); }
  }

  public bool forceCpu
  {
    get { return GetBool("forceCpu"); }
    set { SetBool("forceCpu", value); }
  }

  private OnnxModel m_outputOnnxModel;

  public OnnxModel outputOnnxModel
  {
    get { return m_outputOnnxModel; }
  }
  public override void Execute()
  {
    try
    {
      // The handle is obtained before base.Execute runs, but it is not attached to outputOnnxModel
      // until the run returns.
      nint outputOnnxModel_interface = InitObjectModel("outputOnnxModel");
      base.Execute();
      outputOnnxModel.SetInterface(outputOnnxModel_interface);
    }
    catch
    {
        // The zero handle leaves the wrapper without an interface after a failed run.
        m_outputOnnxModel.SetInterface(IntPtr.Zero);
      throw;
    }
  }
}

}
