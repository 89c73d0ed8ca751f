/*
 * Configures and runs the base algorithm registered as "OpeningBall3d". Its inputs are an image, a
 * radius, a precision choice and a border policy. Image properties pass their view to the base and
 * cache it. Radius and the enums go straight through the base's named getters and setters. Execute
 * supplies a 1-by-1 double output image when none is set, runs the base, and drops that image
 * again on failure.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningBall3d :
    Data.GenericAlgorithm {
  // Inputs:
  // - m_inputImage (ImageView);
  // - kernelRadius (UInt32, Radius);
  // - precision (Precision);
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
  enum Precision {
    /// <summary>
    /// FASTER is sent as 0 and PRECISE as 1 by the int cast in the precision setter.
    /// </summary>
    FASTER,
    PRECISE
  }

  public
  OpeningBall3d(
      ) :
      base("OpeningBall3d") {
  }

  public
  IOLink.ImageView
  inputImage {
    get {
      return m_inputImage;
    }
    set {
      // The view, or null, goes to the base before the field is updated. If SetImage throws, the
      // getter still returns the earlier image.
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
  OpeningBall3d.Precision
  precision {
    get {
      return (OpeningBall3d.Precision)GetEnumeration("precision");
    }
    set {
      SetEnumeration("precision", (int)value);
    }
  }

  public
  OpeningBall3d.BorderPolicy
  borderPolicy {
    get {
      return (OpeningBall3d.BorderPolicy)GetEnumeration("borderPolicy");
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
} // class OpeningBall3d

} // namespace ImageDev
