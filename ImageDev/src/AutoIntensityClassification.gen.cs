/*
 * Passes an input image, two integer settings and an output label image to the algorithm named
 * "AutoIntensityClassification" and runs it. classNumber and dataPercentage have no backing field,
 * so each get calls GetInt32 again.
 */
namespace ImageDev {
  public sealed class AutoIntensityClassification : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputLabelImage;

    public AutoIntensityClassification()
    : base("AutoIntensityClassification") {
    }

    public IOLink.ImageView inputImage {
      get {
        return m_inputImage;
      }
      set {
        if (value == null) {
          SetImage(@"inputImage", null);
        } else {
          SetImage(@"inputImage", value);
        }

        m_inputImage = value;
      }
    }

    public int classNumber {
      get {
        return GetInt32(@"classNumber");
      }
      set {
        SetInt32(@"classNumber", value);
      }
    }

    public int dataPercentage {
      get {
        return GetInt32(@"dataPercentage");
      }
      set {
        SetInt32(@"dataPercentage", value);
      }
    }

    public IOLink.ImageView outputLabelImage {
      get {
        return m_outputLabelImage;
      }
      set {
        if (value == null) {
          SetImage(@"outputLabelImage", null);
        } else {
          SetImage(@"outputLabelImage", value);
        }

        m_outputLabelImage = value;
      }
    }

    /// <summary>
    /// The flag records whether this call created the output, so the catch block knows whether to
    /// forget it.
    /// </summary>
    public override void Execute() {
      bool allocatedOutputMemory = false;

      try {
        
        // A missing output becomes a 1 by 1 UINT8 image set through the property, so the base
        // Execute always starts with a non-null output.
        if (m_outputLabelImage == null) {
          ulong[] defaultExtent = {1, 1};
          outputLabelImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(defaultExtent), IOLink.DataTypeId.UINT8);

          allocatedOutputMemory = true;
        }

        base.Execute();
      } catch {
        if (allocatedOutputMemory) {
          m_outputLabelImage = null;
        }

        throw;
      }
    }
  }
}
