using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{
  /// <summary>
  /// Wraps the native SegmentationMetrics operator. Its results are measurement objects bound to
  /// native handles rather than views the caller supplies.
  /// </summary>
  public sealed class SegmentationMetrics: GenericAlgorithm
  {
    private ImageView m_inputObjectImage;
    private ImageView m_inputReferenceImage;
    private SegmentationMetricsObjectMsr m_outputClassMeasurement;
    private SegmentationMetricsMicroMsr m_outputMicroMeasurement;
    private SegmentationMetricsMacroMsr m_outputMacroMeasurement;

    ///<summary>
    /// Constructs the <c>SegmentationMetrics</c> algorithm for the currently active environment.
    ///</summary>
    public SegmentationMetrics() : base("SegmentationMetrics")
    {
      // The three measurement objects are created once and reused on every Execute, so their
      // getters never return null.
      m_outputClassMeasurement = new SegmentationMetricsObjectMsr();
      m_outputMicroMeasurement = new SegmentationMetricsMicroMsr();
      m_outputMacroMeasurement = new SegmentationMetricsMacroMsr();
    }

    /// <summary>
    /// The finalizer routes through Dispose(false) so the base class releases native state when
    /// Dispose was never called.
    /// </summary>
    ~SegmentationMetrics()
    {
      Dispose(false);
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    //
    // Getters/Setters
    //
    ///<summary>
    /// Gets or sets whether the labeled input object image.
    ///</summary>
    public ImageView inputObjectImage
    {
      set
      {
        if (value == null)
           SetImage("inputObjectImage", null);
        else
          SetImage("inputObjectImage", value);
        m_inputObjectImage = value;
      }
      get => m_inputObjectImage;
    }
    ///<summary>
    /// Gets or sets whether the labeled input reference image.
    ///</summary>
    public ImageView inputReferenceImage
    {
      set
      {
        if (value == null)
           SetImage("inputReferenceImage", null);
        else
          SetImage("inputReferenceImage", value);
        m_inputReferenceImage = value;
      }
      get => m_inputReferenceImage;
    }
    ///<summary>
    /// Gets or sets whether how to interpret the image labeling of the input and reference images.
    ///</summary>
    public MetricScope metricScope
    {
      // The enum crosses as an int, numbered 0 to 3 in declaration order.
      get => (MetricScope)GetEnumeration("metricScope");
      set => SetEnumeration("metricScope", (int)value);
    }
    ///<summary>
    /// Gets whether the available measurements for the labeled objects.
    ///</summary>
    public SegmentationMetricsObjectMsr outputClassMeasurement
    {
      // This is read-only. Each Execute rebinds the same object to new native results.
      get => m_outputClassMeasurement;
    }
    ///<summary>
    /// Gets whether the available measurement for the micro average.
    ///</summary>
    public SegmentationMetricsMicroMsr outputMicroMeasurement
    {
      get => m_outputMicroMeasurement;
    }
    ///<summary>
    /// Gets whether the available measurements for the macro average.
    ///</summary>
    public SegmentationMetricsMacroMsr outputMacroMeasurement
    {
      get => m_outputMacroMeasurement;
    }
    ///<summary>
    /// Executes the <c>SegmentationMetrics</c> operator on the currently active environment.
    ///</summary>
    public override void Execute()
    {
      try
      {
        // The handles are created before the run so the engine can fill them.
        IntPtr h_outputClassMeasurement = InitObjectModel("outputClassMeasurement");
        IntPtr h_outputMicroMeasurement = InitObjectModel("outputMicroMeasurement");
        IntPtr h_outputMacroMeasurement = InitObjectModel("outputMacroMeasurement");
        base.Execute();
        // The handles are attached only after base.Execute returns, so a failed run never exposes
        // partial results.
        outputClassMeasurement.SetInterface(h_outputClassMeasurement);
        outputMicroMeasurement.SetInterface(h_outputMicroMeasurement);
        outputMacroMeasurement.SetInterface(h_outputMacroMeasurement);
      }
      catch
      {
        // On failure, all three objects are detached to a zero handle so none keeps results from
        // an earlier run.
        m_outputClassMeasurement.SetInterface(IntPtr.Zero);
        m_outputMicroMeasurement.SetInterface(IntPtr.Zero);
        m_outputMacroMeasurement.SetInterface(IntPtr.Zero);
        throw;
      }
    }

    /// <summary>
    /// The ordinal values are what the engine receives, so keep this order.
    /// </summary>
    public enum MetricScope
    {
      PER_CLASS,
      MICRO_AVERAGED,
      MACRO_AVERAGED,
      ALL_MODES
    }
  }
}
