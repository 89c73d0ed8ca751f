/*
 * Binds an input binary image, an integer labelValue and an output label image to the algorithm
 * named "AssignLabel", then runs it through the base Execute.
 */
namespace ImageDev {
  public sealed class AssignLabel : Data.GenericAlgorithm {
    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_outputLabelImage;

    public AssignLabel()
    : base("AssignLabel") {
    }

    public IOLink.ImageView inputBinaryImage {
      get {
        return m_inputBinaryImage;
      }
      set {
        if (value == null) {
          SetImage(@"inputBinaryImage", null);
        } else {
          SetImage(@"inputBinaryImage", value);
        }

        m_inputBinaryImage = value;
      }
    }

    public int labelValue {
      get {
        return GetInt32(@"labelValue");
      }
      set {
        SetInt32(@"labelValue", value);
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

    public override void Execute() {
      bool allocatedOutputMemory = false;

      try {
        
        // With no output set, a 1 by 1 UINT8 image is allocated and assigned through the property
        // setter, so it reaches SetImage as well as the field.
        if (m_outputLabelImage == null) {
          ulong[] defaultExtent = {1, 1};
          outputLabelImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(defaultExtent), IOLink.DataTypeId.UINT8);

          allocatedOutputMemory = true;
        }

        base.Execute();
      } catch {
        // Only a placeholder made in this call is dropped, and only from the field; an output the
        // caller supplied stays in place when the run throws.
        if (allocatedOutputMemory) {
          m_outputLabelImage = null;
        }

        throw;
      }
    }
  }
}
