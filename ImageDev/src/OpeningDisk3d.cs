/*
 * Configures and runs the base algorithm registered as "OpeningDisk3d", with an input image, two
 * angles, a radius and a border policy. Image setters forward to the base and keep a field copy,
 * and the getters answer from that copy. The angles, radius and policy exist only as named values
 * in the base. Execute allocates a 1-by-1 double output image when the output is null, then runs
 * the base and clears that output if it throws.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningDisk3d :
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
  OpeningDisk3d(
      ) :
      base("OpeningDisk3d") {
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
      // Angles are passed as doubles without any range reduction here, so 0 and 2π reach the base
      // as different values.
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
  OpeningDisk3d.BorderPolicy
  borderPolicy {
    get {
      return (OpeningDisk3d.BorderPolicy)GetEnumeration("borderPolicy");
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
} // class OpeningDisk3d

} // namespace ImageDev
