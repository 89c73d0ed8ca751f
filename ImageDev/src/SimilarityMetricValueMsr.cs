/*
 * Wraps a native dictionary that holds one double metric per time step. Read creates a dictionary
 * named after this type, loads a .mat file into it and binds it through SetInterface, which looks
 * up the metric array and sets m_init. metric then reads one element by time index after
 * CheckInit, and ToDataFrame converts the whole dictionary indexed by time.
 */
using IOLink;
namespace ImageDev
{
  using System;
  using System.Linq;

  public partial class SimilarityMetricValueMsr : Data.GenericObjectModel
  {
    #region Member
    /// <summary>
    /// Native handle for the metric array, assigned only by a SetInterface call with a non-zero
    /// dictionary.
    /// </summary>
    private IntPtr m_objMetric;
    private FieldInformation m_objMetricInformation;
    #endregion
  }

  public partial class SimilarityMetricValueMsr : Data.GenericObjectModel
  {
    #region Constructor
    internal SimilarityMetricValueMsr()
    {
    }
    #endregion
    #region Methods
    internal void SetInterface(IntPtr dic)
    {
      // A zero dictionary clears m_init so that metric and metricInformation throw. The earlier
      // handle is kept but becomes unreachable through them.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objMetric = WrappingProxy.CVpDictionary_GetArrayByName(dic, "metric");
      m_objMetricInformation = new FieldInformation(m_objMetric);

      m_init = true;
      m_dic = dic;
    }


    internal void CheckInit()
    {
      if (!m_init)
      {
        throw new Exception("Measurement not available.");
      }
    }


    /*
      Writes SimilarityMetricValueMsr to a .mat file.
    */
    public void Write(string pathName)
    {
      var result = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }


    /*
      Reads a SimilarityMetricValueMsr from a .mat file.
    */
    public static SimilarityMetricValueMsr Read(string pathName)
    {
      var msr = new SimilarityMetricValueMsr();
      var dic = WrappingProxy.CVpDictionary_New("SimilarityMetricValueMsr");
      var result = WrappingProxy.CVpDictionary_Read(dic, pathName);
      // A failed read throws before binding, so Read never returns an unbound instance.
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());

      msr.SetInterface(dic);
      return msr;
    }


    /*
      Returns a SimilarityMetricValueMsr as a DataFrame.
    */
    public DataFrameView ToDataFrame()
    {
      var tensorDims = new string[] { };
      var tensorDataType = new DataType[] { };
      var df = DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), tensorDims, tensorDataType);
      var handle = DataFrameView.getCPtr(df);

      // time is the only index dimension, matching the single subscript taken by metric.
      var idxSelection = new string[] { "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, idxSelection);

      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());

      return df;
    }
    #endregion
  }

  public partial class SimilarityMetricValueMsr : Data.GenericObjectModel
  {
    #region Access functions
    public FieldInformation metricInformation
    {
      get { CheckInit(); return m_objMetricInformation; }
    }
    /// <summary>
    /// Metric
    /// Dt Dimensions: (time)
    /// Unit: unitless
    /// </summary>
    public Double metric(Int32 time)
    {
      CheckInit();
      // The single subscript holds the time index; for example, metric(4) reads subs {4}.
      var subs = new Int64[1];
      subs[0] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMetric, subs, false);
      // The value is returned only if the native error flag stays clear after the read.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    #endregion
  }
}
