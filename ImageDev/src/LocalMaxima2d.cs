/*
 * Runs the native algorithm named in the base constructor on a gray image and exposes its result
 * as a LocalMaximaMsr, with no output image. The search window, threshold range, pixel or
 * sub-pixel precision and a pattern count are stored in the base by parameter name. Each Execute
 * gets a native handle with InitObjectModel, runs the algorithm and binds the handle to the
 * measurement only on success.
 */
using System;
using IOLink;


namespace ImageDev {
  public sealed class LocalMaxima2d : Data.GenericAlgorithm {
    public LocalMaxima2d() : base("LocalMaxima2d") {
      m_outputMeasurement = new LocalMaximaMsr();
    }

    ~LocalMaxima2d() {
      Dispose(false);
    }

    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
    }

    ImageView m_inputGrayImage=null;
    public ImageView inputGrayImage {
      get { return m_inputGrayImage; }
      set { if(value==null) SetImage("inputGrayImage",null); else SetImage("inputGrayImage",value); m_inputGrayImage=value; }
    }

    /// <summary>
    /// The array is handed to SetVector2i32 as given; its length and values are not checked in this
    /// class.
    /// </summary>
    public int[] localWindow {
      get { return GetVector2i32("localWindow"); }
      set { SetVector2i32("localWindow",value); }
    }

    public double thresholdRange {
      get { return GetFloat64("thresholdRange"); }
      set { SetFloat64("thresholdRange",value); }
    }

    public enum Precision : int {
      PIXEL = 0,
      SUB_PIXEL = 1,
    }

    public Precision precision {
      get { return (Precision)GetEnumeration("precision"); }
      set { SetEnumeration("precision",(int)value); }
    }

    /// <summary>
    /// A signed int passed to SetInt32 unchanged, so no range is enforced on this side.
    /// </summary>
    public int numberOfPatterns {
      get { return GetInt32("numberOfPatterns"); }
      set { SetInt32("numberOfPatterns",value); }
    }

    LocalMaximaMsr m_outputMeasurement;
    public LocalMaximaMsr outputMeasurement {
      get { return m_outputMeasurement; }
    }

    public override void Execute() {
      try {
        // The handle is requested before base.Execute and is bound to the measurement only after
        // base.Execute returns, so a failed run never attaches it.
        nint interface_outputMeasurement = InitObjectModel("outputMeasurement");
        base.Execute();
        outputMeasurement.SetInterface(interface_outputMeasurement);
      }
      catch {
        // Any failure, including one in InitObjectModel, leaves the measurement with a zero
        // interface before the exception is rethrown.
        m_outputMeasurement.SetInterface(System.IntPtr.Zero);
        throw;
      }
    }
  }
}
