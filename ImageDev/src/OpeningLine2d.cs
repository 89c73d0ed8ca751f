/*
 * Configures and runs the base algorithm registered as "OpeningLine2d", with an input image, an
 * orientation angle, a radius and a border policy. Image views are passed to the base and cached
 * for the getters. The angle, radius and policy are read from and written to the base by name.
 * Execute allocates a 1-by-1 double output image when none is set, runs the base, and clears that
 * image if the run fails.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningLine2d :
    Data.GenericAlgorithm {
  // Inputs:
  // - m_inputImage (ImageView);
  // - orientationAngle (Float64, Radian);
  // - kernelRadius (UInt32, Radius);
  // - borderPolicy (BorderPolicy).
  private IOLink.ImageView m_inputImage = null;
  // Outputs:
  // - m_outputImage (ImageView).
  private IOLink.ImageView m_outputImage = null;

  public
  enum BorderPolicy {
    LIMITED,
    EXTENDED
  }

  public
  OpeningLine2d(
      ) :
      base("OpeningLine2d") {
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
  double
  orientationAngle {
    get {
      // The angle is passed as a double with no wrapping here, so π and -π reach the base as
      // distinct values.
      return GetFloat64("orientationAngle");
    }
    set {
      SetFloat64("orientationAngle", value);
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
  OpeningLine2d.BorderPolicy
  borderPolicy {
    get {
      return (OpeningLine2d.BorderPolicy)GetEnumeration("borderPolicy");
    }
    set {
      SetEnumeration("borderPolicy", (int)value);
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
} // class OpeningLine2d

} // namespace ImageDev
