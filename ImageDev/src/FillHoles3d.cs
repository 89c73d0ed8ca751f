/*
 * Wraps the engine algorithm "FillHoles3d" in the same way. Images are cached in fields and bound
 * by key through SetImage, and the neighborhood goes through SetEnumeration as an int. Execute
 * allocates a UINT8 output of shape (1, 1) when none is set, then calls base.Execute.
 */
using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// Fill holes inside objects.
  public sealed class FillHoles3d : GenericAlgorithm
  {
    private ImageView m_inputObjectImage;
    private ImageView m_outputObjectImage;

    public FillHoles3d() : base("FillHoles3d")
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
    /// The counts 6, 18 and 26 are the neighbors that share a face, a face or edge, or a face, edge
    /// or corner with a voxel; the engine receives 0, 1 or 2.
    /// </summary>
    public enum Neighborhood
    {
      CONNECTIVITY_6 = 0,
      CONNECTIVITY_18 = 1,
      CONNECTIVITY_26 = 2
    }

    /// No holes larger than this 6/18/26-connected neighborhood structure on cubic grid will be filled.
    public Neighborhood neighborhood
    {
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
        // A bare throw rethrows the original exception with its stack trace after the allocated
        // output field has been cleared.
        throw;
      }
    }
  }

} // namespace:ImageDev
