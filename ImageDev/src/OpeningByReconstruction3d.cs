/*
 * Configures and runs the base algorithm registered as "OpeningByReconstruction3d" on an input
 * image with a radius and a 3D neighborhood. Image setters pass the view to the base and keep a
 * copy for the getter. Execute creates a 1-by-1 double output image only when the output is null,
 * runs the base, and resets that output if the base throws.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningByReconstruction3d :
    Data.GenericAlgorithm {
  // Inputs:
  // - m_inputImage (ImageView);
  // - kernelRadius (UInt32, Radius);
  // - neighborhood (Neighborhood).
  private IOLink.ImageView m_inputImage = null;
  // Outputs:
  // - m_outputImage (ImageView).
  private IOLink.ImageView m_outputImage = null;

  public
  enum Neighborhood {
    CONNECTIVITY_6,
    CONNECTIVITY_18,
    CONNECTIVITY_26
  }

  public
  OpeningByReconstruction3d(
      ) :
      base("OpeningByReconstruction3d") {
  }

  public
  IOLink.ImageView
  inputImage {
    get {
      return m_inputImage;
    }
    set {
      if (value == null) {
        SetImage("inputImage", null);
      }
      else {
        SetImage("inputImage", value);
      }
      m_inputImage = value;
    }
  }

  public
  uint
  kernelRadius {
    get {
      // There is no backing field, so this getter returns whatever value the base currently holds
      // under "kernelRadius".
      return GetUInt32("kernelRadius");
    }
    set {
      SetUInt32("kernelRadius", value);
    }
  }

  public
  OpeningByReconstruction3d.Neighborhood
  neighborhood {
    get {
      return (OpeningByReconstruction3d.Neighborhood)GetEnumeration("neighborhood");
    }
    set {
      SetEnumeration("neighborhood", (int)value);
    }
  }

  public
  IOLink.ImageView
  outputImage {
    get {
      return m_outputImage;
    }
    set {
      if (value == null) {
        SetImage("outputImage", null);
      }
      else {
        SetImage("outputImage", value);
      }
      m_outputImage = value;
    }
  }

  public
  override
  void
  Execute(
      ) {
    var allocOut = false;
    if (m_outputImage == null) {
      outputImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut = true;
    }
    try {
      base.Execute();
    } catch {
      if (allocOut) {
        m_outputImage = null;
      }
      throw;
    }
  } // Execute()
} // class OpeningByReconstruction3d

} // namespace ImageDev
