/*
 * Configures and runs the base algorithm registered as "Opening2d", using an input image, a
 * radius, a neighborhood and a border policy, and produces an output image. Each image property
 * passes its view to the base and caches it in a field. The scalar and enum properties have no
 * field and read and write the base's named values directly. Execute gives a null output a 1-by-1
 * double image, runs the base, and clears that field again if the run throws.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class Opening2d :
    Data.GenericAlgorithm {
  // Inputs:
  // - m_inputImage (ImageView);
  // - kernelRadius (UInt32, Radius);
  // - neighborhood (Neighborhood);
  // - borderPolicy (BorderPolicy).
  private IOLink.ImageView m_inputImage = null;
  // Outputs:
  // - m_outputImage (ImageView).
  private IOLink.ImageView m_outputImage = null;

  public
  enum BorderPolicy {
    /// <summary>
    /// LIMITED and EXTENDED get the default values 0 and 1, and the setter sends the int cast.
    /// Reordering the members therefore changes what the base receives.
    /// </summary>
    LIMITED,
    EXTENDED
  }

  public
  enum Neighborhood {
    CONNECTIVITY_4,
    CONNECTIVITY_8
  }

  public
  Opening2d(
      ) :
      base("Opening2d") {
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
  Opening2d.Neighborhood
  neighborhood {
    get {
      return (Opening2d.Neighborhood)GetEnumeration("neighborhood");
    }
    set {
      SetEnumeration("neighborhood", (int)value);
    }
  }

  public
  Opening2d.BorderPolicy
  borderPolicy {
    get {
      return (Opening2d.BorderPolicy)GetEnumeration("borderPolicy");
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
} // class Opening2d

} // namespace ImageDev
