/*
 * Binds an input image, a meanNormalization flag and an output image to the algorithm named
 * "AutocorrelationFilter" and runs it, allocating an output when none was given.
 */
namespace ImageDev {
  public sealed class AutocorrelationFilter : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

    public AutocorrelationFilter()
    : base("AutocorrelationFilter") {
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

    /// <summary>
    /// No field backs the flag; each access goes through GetBool or SetBool under the
    /// "meanNormalization" key.
    /// </summary>
    public bool meanNormalization {
      get {
        return GetBool(@"meanNormalization");
      }
      set {
        SetBool(@"meanNormalization", value);
      }
    }

    public IOLink.ImageView outputImage {
      get {
        return m_outputImage;
      }
      set {
        if (value == null) {
          SetImage(@"outputImage", null);
        } else {
          SetImage(@"outputImage", value);
        }

        m_outputImage = value;
      }
    }

    public override void Execute() {
      bool allocatedOutputMemory = false;

      try {
        
        if (m_outputImage == null) {
          ulong[] defaultExtent = {1, 1};
          outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(defaultExtent), IOLink.DataTypeId.UINT8);

          allocatedOutputMemory = true;
        }

        base.Execute();
      } catch {
        // On failure a placeholder made here is forgotten from the field, so the next call
        // allocates again; the exception is rethrown unchanged.
        if (allocatedOutputMemory) {
          m_outputImage = null;
        }

        throw;
      }
    }
  }
}
