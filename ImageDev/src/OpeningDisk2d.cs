/*
 * Configures and runs the base algorithm registered as "OpeningDisk2d", with an input image, a
 * radius, a precision choice and a border policy. The images are cached in fields as well as
 * passed to the base. Radius, precision and border policy are stored only by the base. Execute
 * gives a null output a 1-by-1 double image, runs the base, and resets the output on failure.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningDisk2d :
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
    /// Precision members are sent as 0 for FASTER and 1 for PRECISE, so they must keep this order.
    /// </summary>
    FASTER,
    PRECISE
  }

  public
  OpeningDisk2d(
      ) :
      base("OpeningDisk2d") {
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
  OpeningDisk2d.Precision
  precision {
    get {
      return (OpeningDisk2d.Precision)GetEnumeration("precision");
    }
    set {
      SetEnumeration("precision", (int)value);
    }
  }

  public
  OpeningDisk2d.BorderPolicy
  borderPolicy {
    get {
      return (OpeningDisk2d.BorderPolicy)GetEnumeration("borderPolicy");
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
        // The output is reset only if this call allocated it, and the exception is then rethrown
        // unchanged.
        m_outputImage = null;
      }
      throw;
    }
  } // Execute()
} // class OpeningDisk2d

} // namespace ImageDev
