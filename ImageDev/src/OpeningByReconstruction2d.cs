/*
 * Configures and runs the base algorithm registered as "OpeningByReconstruction2d", with an input
 * image, a radius and a neighborhood and no border policy. Image views are both forwarded to the
 * base and cached. The radius and neighborhood are read back from the base each time. Execute
 * fills a missing output with a 1-by-1 double image before running the base, and on an exception
 * it nulls only that image and rethrows.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningByReconstruction2d :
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
    CONNECTIVITY_4,
    CONNECTIVITY_8
  }

  public
  OpeningByReconstruction2d(
      ) :
      base("OpeningByReconstruction2d") {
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
  OpeningByReconstruction2d.Neighborhood
  neighborhood {
    get {
      return (OpeningByReconstruction2d.Neighborhood)GetEnumeration("neighborhood");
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
      // The field is written after SetImage returns, so it changes only if the base accepted the
      // call.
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
} // class OpeningByReconstruction2d

} // namespace ImageDev
