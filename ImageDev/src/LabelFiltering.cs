/*
 * Runs the native algorithm named in the base constructor on a label image and an intensity image
 * under a textual filter, writing an output label image. Images are registered with the base
 * through SetImage, but the filter string is only stored locally. Execute turns it into a handle
 * with CreateFilter, passes it with SetFilter, runs base.Execute and then deletes the handle, so
 * each handle lives for one call.
 */
using IOLink;


namespace ImageDev {
  public sealed class LabelFiltering : Data.GenericAlgorithm {
    public LabelFiltering() : base("LabelFiltering") {
    }

    ~LabelFiltering() {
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

    /// <summary>
    /// Held only on this object, so changing it has no effect until the next Execute creates a
    /// filter from it.
    /// </summary>
    string m_inputFilterFilter;
    public string inputFilter {
      get { return m_inputFilterFilter; }
      set { m_inputFilterFilter = value; }
    }

    ImageView m_outputLabelImage=null;
    public ImageView outputLabelImage {
      get { return m_outputLabelImage; }
      set { if(value==null) SetImage("outputLabelImage",null); else SetImage("outputLabelImage",value); m_outputLabelImage=value; }
    }

    public override void Execute() {
      bool flag_allocate_outputLabelImage=false;
      try {
        if(m_outputLabelImage==null) {
          outputLabelImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[] { (ulong)(1), (ulong)(1) }),IOLink.DataTypeId.UINT8);
          flag_allocate_outputLabelImage=true;
        }
        // An empty string means no filter handle is held. If CreateFilter throws, it stays empty
        // and the catch deletes nothing.
        string var_outputFilter_inputFilter = "";
        try {
          var_outputFilter_inputFilter=CreateFilter(m_inputFilterFilter);
          SetFilter("inputFilter",var_outputFilter_inputFilter);
          base.Execute();
          string var_createdFilter = var_outputFilter_inputFilter;
          // Cleared before DeleteFilter so that, if deletion itself throws, the catch below sees
          // an empty handle and does not delete it a second time.
          var_outputFilter_inputFilter = "";
          DeleteFilter(var_createdFilter);
        } catch {
          // A failure here runs this catch and then the outer one, so both reset a placeholder
          // output. The outer catch alone covers a failure during allocation.
          if(flag_allocate_outputLabelImage) {
            m_outputLabelImage=null;
          }
          // Deletion on failure is skipped when no filter handle is held.
          if(var_outputFilter_inputFilter != "") {
            DeleteFilter(var_outputFilter_inputFilter);
          }
          throw;
        }
      }
      catch {
        if(flag_allocate_outputLabelImage) {
          m_outputLabelImage=null;
        }
        throw;
      }
    }
  }
}
