/*
 * Configures and runs the base algorithm registered as "OpeningLine3d", with an input image, two
 * angles, a radius and a border policy. Only the input and output images are held in fields, and
 * each is passed to the base before being stored. The angles, radius and policy are named values
 * in the base. Execute gives a null output a 1-by-1 double image, runs the base, and on failure
 * resets that output and rethrows the original exception.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningLine3d :
    Data.GenericAlgorithm {
  // Inputs:
  // - m_inputImage (ImageView);
  // - thetaAngle (Float64, Radian);
  // - phiAngle (Float64, Radian);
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
  OpeningLine3d(
      ) :
      base("OpeningLine3d") {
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
  thetaAngle {
    get {
      // The angle is stored only in the base as a double with no normalisation here. Example: 3π/2
      // and -π/2 reach the base as different values.
      return GetFloat64("thetaAngle");
    }
    set {
      SetFloat64("thetaAngle", value);
    }
  }

  public
  double
  phiAngle {
    get {
      return GetFloat64("phiAngle");
    }
    set {
      SetFloat64("phiAngle", value);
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
  OpeningLine3d.BorderPolicy
  borderPolicy {
    get {
      return (OpeningLine3d.BorderPolicy)GetEnumeration("borderPolicy");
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
        // Nulling the field means the next Execute allocates again instead of treating this image
        // as caller-supplied.
        m_outputImage = null;
      }
      throw;
    }
  } // Execute()
} // class OpeningLine3d

} // namespace ImageDev
