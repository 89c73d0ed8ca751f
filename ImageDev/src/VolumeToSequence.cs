/*
 * Wraps the "VolumeToSequence" algorithm. inputVolume and outputSequence are registered with the
 * base and cached locally, and Execute runs the base algorithm after supplying a 1x1 UINT8
 * outputSequence when none is set.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev
  {
  public sealed class VolumeToSequence : GenericAlgorithm
    {
    public VolumeToSequence()
      : base("VolumeToSequence")
      {
      }

    // inputVolume

    private ImageView m_inputVolume;

    public ImageView inputVolume
      {
      set
        {
        if (value == null)
          {
          SetImage("inputVolume", null);
          }
        else
          {
          SetImage("inputVolume", value);
          }
        m_inputVolume = value;
        }
      get
        {
        return m_inputVolume;
        }
      }

    // outputSequence

    private ImageView m_outputSequence;

    public ImageView outputSequence
      {
      set
        {
        if (value == null)
          {
          SetImage("outputSequence", null);
          }
        else
          {
          SetImage("outputSequence", value);
          }
        m_outputSequence = value;
        }
      get
        {
        return m_outputSequence;
        }
      }

    public override void Execute()
      {
      bool outputAllocated = false;
      if (m_outputSequence == null)
        {
        // Assigning through the property registers the placeholder with the base before
        // base.Execute runs.
        outputSequence = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), DataTypeId.UINT8);
        outputAllocated = true;
        }
      try
        {
        base.Execute();
        }
      catch
        {
        // On failure only a placeholder made here is cleared from the field, so the getter returns
        // null and a later call allocates afresh.
        if (outputAllocated)
          {
          m_outputSequence = null;
          }
        throw;
        }
      }
    }
  }
