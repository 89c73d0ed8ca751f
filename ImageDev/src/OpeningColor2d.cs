/*
 * Configures and runs the base algorithm registered as "OpeningColor2d", which takes a color input
 * image, a radius and a criterion plane and produces a color output image. Image properties
 * forward their view to the base and cache it. The other properties use the base's named values.
 * Execute allocates a 1-by-1 double output image when none is set and clears it if the base fails.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningColor2d :
    Data.GenericAlgorithm {
  // Inputs:
  // - m_inputColorImage (ImageView);
  // - kernelRadius (Int32, Pixel);
  // - criterionPlane (CriterionPlane).
  private IOLink.ImageView m_inputColorImage = null;
  // Outputs:
  // - m_outputColorImage (ImageView).
  private IOLink.ImageView m_outputColorImage = null;

  public
  enum CriterionPlane {
    /// <summary>
    /// LUMINANCE is sent as 0 and SATURATION as 1 by the int cast in the setter.
    /// </summary>
    LUMINANCE,
    SATURATION
  }

  public
  OpeningColor2d(
      ) :
      base("OpeningColor2d") {
  }

  public
  IOLink.ImageView
  inputColorImage {
    get {
      return m_inputColorImage;
    }
    set {
      if (value == null) {
        SetImage("inputColorImage", null);
      }
      else {
        SetImage("inputColorImage", value);
      }
      m_inputColorImage = value;
    }
  }

  public
  int
  kernelRadius {
    get {
      // This radius is a signed Int32, read and written with GetInt32 and SetInt32. A negative
      // value is passed on as it is.
      return GetInt32("kernelRadius");
    }
    set {
      SetInt32("kernelRadius", value);
    }
  }

  public
  OpeningColor2d.CriterionPlane
  criterionPlane {
    get {
      return (OpeningColor2d.CriterionPlane)GetEnumeration("criterionPlane");
    }
    set {
      SetEnumeration("criterionPlane", (int)value);
    }
  }

  public
  IOLink.ImageView
  outputColorImage {
    get {
      return m_outputColorImage;
    }
    set {
      if (value == null) {
        SetImage("outputColorImage", null);
      }
      else {
        SetImage("outputColorImage", value);
      }
      m_outputColorImage = value;
    }
  }

  public
  override
  void
  Execute(
      ) {
    var allocOut = false;
    if (m_outputColorImage == null) {
      outputColorImage = IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut = true;
    }
    try {
      base.Execute();
    } catch {
      if (allocOut) {
        m_outputColorImage = null;
      }
      throw;
    }
  } // Execute()
} // class OpeningColor2d

} // namespace ImageDev
