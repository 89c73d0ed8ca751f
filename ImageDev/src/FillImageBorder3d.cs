/*
 * Wraps the engine algorithm "FillImageBorder3d" with the same flow as the hole-filling wrappers.
 * Images are cached and bound by key through SetImage, and the neighborhood is sent as an int.
 * Execute allocates a UINT8 output of shape (1, 1) if none was set, then runs base.Execute.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /** @brief                                                            Fill holes constituting background marks on
   * image border in 3D. */
  public sealed class FillImageBorder3d : GenericAlgorithm
  {
    private ImageView m_inputObjectImage;
    private ImageView m_outputObjectImage;

    public FillImageBorder3d() : base("FillImageBorder3d")
    {
    }

    /// Object image in which holes must be filled.
    public ImageView inputObjectImage
    {
      get { return m_inputObjectImage; }
      set
      {
        if (value is null)
          SetImage("inputObjectImage", null);
        else
          SetImage("inputObjectImage", value);
        m_inputObjectImage = value;
      }
    }

    /// <summary>
    /// The numbering is reversed against FillHoles2d: here CONNECTIVITY_8 sends 0 and
    /// CONNECTIVITY_4 sends 1, so each int has meaning only for this class.
    /// </summary>
    public enum Neighborhood
    {
      CONNECTIVITY_8 = 0,
      CONNECTIVITY_4 = 1
    }

    public Neighborhood neighborhood
    {
      // The cast accepts any int the engine returns, including values that no member names.
      get { return (Neighborhood)GetEnumeration("neighborhood"); }
      set { SetEnumeration("neighborhood", (int)value); }
    }

    /// Object image with filled holes.
    public ImageView outputObjectImage
    {
      get { return m_outputObjectImage; }
      set
      {
        if (value is null)
          SetImage("outputObjectImage", null);
        else
          SetImage("outputObjectImage", value);
        m_outputObjectImage = value;
      }
    }

    public override void Execute()
    {
      bool deleteOut0 = false;
      if (m_outputObjectImage is null)
      {
        outputObjectImage = ImageViewFactory.Allocate(new VectorXu64(1, 1), DataTypeId.UINT8);
        deleteOut0 = true;
      }

      try
      {
        base.Execute();
      }

      catch
      {
        if (deleteOut0)
          m_outputObjectImage = null;
        throw;
      }
    }
  }

} // namespace:ImageDev
