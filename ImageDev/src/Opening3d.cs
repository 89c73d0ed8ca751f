/*
 * Configures and runs the base algorithm registered as "Opening3d". Its inputs are an image, a
 * radius, a neighborhood and a border policy, held as named values by the base. Only the two
 * images are cached in fields, so the other getters return the base's current values. Execute
 * allocates a 1-by-1 double output image only when none was set, and clears it if the base throws.
 */
using System;

using IOLink;

namespace ImageDev {

public sealed class Opening3d :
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
    LIMITED,
    EXTENDED
  }

  public
  enum Neighborhood {
    /// <summary>
    /// The neighborhood setter sends these members as 0, 1 and 2 through its int cast, so their
    /// order is part of what the base is given.
    /// </summary>
    CONNECTIVITY_6,
    CONNECTIVITY_18,
    CONNECTIVITY_26
  }

  public
  Opening3d(
      ) :
      base("Opening3d") {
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
  Opening3d.Neighborhood
  neighborhood {
    get {
      return (Opening3d.Neighborhood)GetEnumeration("neighborhood");
    }
    set {
      SetEnumeration("neighborhood", (int)value);
    }
  }

  public
  Opening3d.BorderPolicy
  borderPolicy {
    get {
      return (Opening3d.BorderPolicy)GetEnumeration("borderPolicy");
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
      // Only a self-allocated output is reset here. A caller's image stays in the field after a
      // failed run.
      if (allocOut) {
        m_outputImage = null;
      }
      throw;
    }
  } // Execute()
} // class Opening3d

} // namespace ImageDev
