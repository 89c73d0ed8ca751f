using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief binary image  in 2D or 3D computes the box-counting fractal dimension of each image.
   *
   */
  public sealed class FractalDimension : GenericAlgorithm
  {
    /// <summary>
    /// The measurement object is created once in the constructor and reused by every Execute.
    /// </summary>
    IOLink.ImageView m_inputBinaryImage;
    private FractalMsr m_outputMeasurement;

    public FractalDimension() : base("FractalDimension")
    {
      m_outputMeasurement = new FractalMsr();
    }
    ~FractalDimension() { Dispose(false); }
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    /// Binary object image with value 255 inside the objects.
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

    /// in voxels, enforce only objects in borders of the image
    public UseOnlyBorders useOnlyBorders
    {
      // Values are engine integers: NO is 0, YES is 1.
      get { return (UseOnlyBorders)GetEnumeration("useOnlyBorders"); }
      set { SetEnumeration("useOnlyBorders", (int)value); }
    }
    public enum UseOnlyBorders
    {
      NO = 0,
      YES = 1
    }

    public FractalMsr outputMeasurement
    {
      get { return m_outputMeasurement; }
    }

    /// <summary>
    /// The output is initialised before the run and attached only after a successful run.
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
        // A failed run leaves the measurement detached rather than holding a partial interface.
        m_outputMeasurement.SetInterface(IntPtr.Zero);
        throw;
      }
    }
  }
} // namespace:ImageDev
