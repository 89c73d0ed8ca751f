/*
 * Configures and runs the base algorithm registered as "OpeningDiskByReconstruction2d", with an
 * input image, a radius and a precision choice and no border policy. Image properties forward to
 * the base and cache the view. Radius and precision are kept only by the base. Execute provides a
 * 1-by-1 double output image if none was set and clears it when the base throws.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class OpeningDiskByReconstruction2d :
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
  OpeningDiskByReconstruction2d(
      ) :
      base("OpeningDiskByReconstruction2d") {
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
  OpeningDiskByReconstruction2d.Precision
  precision {
    get {
      return (OpeningDiskByReconstruction2d.Precision)GetEnumeration("precision");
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
    if (m_outputImage == null) {
      // The output is set through the property so that the base also receives the new image under
      // "outputImage".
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
} // class OpeningDiskByReconstruction2d

} // namespace ImageDev
