using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief A convolution kernel radius is increased until the binarized fragmentation rate (FR) minus the original FR
   * - 1.0 is maximized.
   *
   * https://en.wikipedia.org/wiki/Convolution */
  public sealed class FragmentationIndex : GenericAlgorithm
  {
    /// <summary>
    /// The measurement object is created once in the constructor and reused by every Execute.
    /// </summary>
    IOLink.ImageView m_inputBinaryImage;
    private FragmentationMsr m_outputMeasurement;

    public FragmentationIndex() : base("FragmentationIndex")
    {
      m_outputMeasurement = new FragmentationMsr();
    }
    ~FragmentationIndex() { Dispose(false); }
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    /// Scalar or vector image on which measurements are performed.
    public IOLink.ImageView inputBinaryImage
    {
      get { return m_inputBinaryImage; }
      set
      {
        if (value is null)
          SetImage("inputBinaryImage", null);
        else
          SetImage("inputBinaryImage", value);
        m_inputBinaryImage = value;
      }
    }

    /// Maximum kernel size.
    public int kernelRadius
    {
      // Upper limit for the radius search; signed and not checked here.
      get { return GetInt32("kernelRadius"); }
      set { SetInt32("kernelRadius", value); }
    }

    public FragmentationMsr outputMeasurement
    {
      get { return m_outputMeasurement; }
    }

    /// <summary>
    /// The output interface is initialised before the run and attached only on success.
    /// </summary>
    public override void Execute()
    {
      try
      {
        IntPtr my_interface = InitObjectModel("outputMeasurement"); // might throw errors

        base.Execute(); // might throw errors
        // Binds the measurement to the interface initialised before the run.
        outputMeasurement.SetInterface(my_interface);
      }

      catch
      {
        // Detaches the measurement on failure so no stale result remains attached.
        m_outputMeasurement.SetInterface(IntPtr.Zero);
        throw;
      }
    }
  }
} // namespace:ImageDev
