/*
 * Configures and runs the base algorithm registered as "OpeningBallByReconstruction3d", with an
 * input image, a radius and a precision choice and no border policy. Image properties forward to
 * the base and keep a field copy. Radius and precision live only in the base. Execute allocates a
 * 1-by-1 double output image when none is set, then runs the base.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningBallByReconstruction3d :
    Data.GenericAlgorithm {
  // Inputs:
  // - m_inputImage (ImageView);
  // - kernelRadius (UInt32, Radius);
  // - precision (Precision).
  private IOLink.ImageView m_inputImage = null;
  // Outputs:
  // - m_outputImage (ImageView).
  private IOLink.ImageView m_outputImage = null;

  public
  enum Precision {
    FASTER,
    PRECISE
  }

  public
  OpeningBallByReconstruction3d(
      ) :
      base("OpeningBallByReconstruction3d") {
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
      return GetUInt32("kernelRadius");
    }
    set {
      SetUInt32("kernelRadius", value);
    }
  }

  public
  OpeningBallByReconstruction3d.Precision
  precision {
    get {
      return (OpeningBallByReconstruction3d.Precision)GetEnumeration("precision");
    }
    set {
      SetEnumeration("precision", (int)value);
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
    // The flag separates a caller's image from one made here, so a failed run nulls only the
    // latter and the next call allocates afresh.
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
} // class OpeningBallByReconstruction3d

} // namespace ImageDev
