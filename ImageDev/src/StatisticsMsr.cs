/*
 * Exposes per-channel, per-time intensity statistics stored in a native dictionary. Read loads a
 * .mat file into a dictionary named after this type and binds it with SetInterface, which fetches
 * eight named arrays and keeps a handle and a FieldInformation for each before setting m_init.
 * Each accessor calls CheckInit, builds a channel-then-time subscript pair, reads one element and
 * checks the native error flag. pixelCount is read as an unsigned integer and the other seven
 * fields as doubles. Write and ToDataFrame work on the dictionary handle as a whole.
 */
using IOLink;
namespace ImageDev
{
  using System;
  using System.Linq;

  public partial class StatisticsMsr : Data.GenericObjectModel
  {
    #region Member
    /// <summary>
    /// Native handle for the pixelCount array. Like every handle below, it is assigned only in
    /// SetInterface and paired with a FieldInformation built from it.
    /// </summary>
    private IntPtr m_objPixelCount;
    private FieldInformation m_objPixelCountInformation;
    private IntPtr m_objMinimum;
    private FieldInformation m_objMinimumInformation;
    private IntPtr m_objMaximum;
    private FieldInformation m_objMaximumInformation;
    private IntPtr m_objIntensityRange;
    private FieldInformation m_objIntensityRangeInformation;
    private IntPtr m_objMean;
    private FieldInformation m_objMeanInformation;
    private IntPtr m_objStandardDeviation;
    private FieldInformation m_objStandardDeviationInformation;
    private IntPtr m_objSkewness;
    private FieldInformation m_objSkewnessInformation;
    private IntPtr m_objKurtosis;
    private FieldInformation m_objKurtosisInformation;
    #endregion
  }

  public partial class StatisticsMsr : Data.GenericObjectModel
  {
    #region Constructor
    internal StatisticsMsr()
    {
    }
    #endregion
    #region Methods
    internal void SetInterface(IntPtr dic)
    {
      // A zero dictionary clears m_init and m_dic, so accessors throw from CheckInit. The field
      // handles from any earlier binding stay in place.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      // Each name string is the key queried in the dictionary, and its handle is wrapped in a
      // FieldInformation immediately.
      m_objPixelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "pixelCount");
      m_objPixelCountInformation = new FieldInformation(m_objPixelCount);
      m_objMinimum = WrappingProxy.CVpDictionary_GetArrayByName(dic, "minimum");
      m_objMinimumInformation = new FieldInformation(m_objMinimum);
      m_objMaximum = WrappingProxy.CVpDictionary_GetArrayByName(dic, "maximum");
      m_objMaximumInformation = new FieldInformation(m_objMaximum);
      m_objIntensityRange = WrappingProxy.CVpDictionary_GetArrayByName(dic, "intensityRange");
      m_objIntensityRangeInformation = new FieldInformation(m_objIntensityRange);
      m_objMean = WrappingProxy.CVpDictionary_GetArrayByName(dic, "mean");
      m_objMeanInformation = new FieldInformation(m_objMean);
      m_objStandardDeviation = WrappingProxy.CVpDictionary_GetArrayByName(dic, "standardDeviation");
      m_objStandardDeviationInformation = new FieldInformation(m_objStandardDeviation);
      m_objSkewness = WrappingProxy.CVpDictionary_GetArrayByName(dic, "skewness");
      m_objSkewnessInformation = new FieldInformation(m_objSkewness);
      m_objKurtosis = WrappingProxy.CVpDictionary_GetArrayByName(dic, "kurtosis");
      m_objKurtosisInformation = new FieldInformation(m_objKurtosis);

      // The binding flag is set last, after all eight lookups, so a bound object has every handle
      // from the same dictionary.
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
      Writes StatisticsMsr to a .mat file.
    */
    public void Write(string pathName)
    {
      // Write does not call CheckInit. A zero return from the native writer becomes an
      // InvalidOperationException with the last error text.
      var result = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }


    /*
      Reads a StatisticsMsr from a .mat file.
    */
    public static StatisticsMsr Read(string pathName)
    {
      var msr = new StatisticsMsr();
      var dic = WrappingProxy.CVpDictionary_New("StatisticsMsr");
      // The load happens before binding. On failure the exception is thrown first, and
      // SetInterface never runs.
      var result = WrappingProxy.CVpDictionary_Read(dic, pathName);
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());

      msr.SetInterface(dic);
      return msr;
    }


    /*
      Returns a StatisticsMsr as a DataFrame.
    */
    public DataFrameView ToDataFrame()
    {
      var tensorDims = new string[] { };
      var tensorDataType = new DataType[] { };
      var df = DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), tensorDims, tensorDataType);
      var handle = DataFrameView.getCPtr(df);

      // Only time is named as an index dimension here, while the accessors take both a channel and
      // a time subscript.
      var idxSelection = new string[] { "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, idxSelection);

      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());

      return df;
    }
    #endregion
  }

  public partial class StatisticsMsr : Data.GenericObjectModel
  {
    #region Access functions
    public FieldInformation pixelCountInformation
    {
      get { CheckInit(); return m_objPixelCountInformation; }
    }
    /// <summary>
    /// Pixel count
    /// Dt Dimensions: (channel, time)
    /// Unit: unitless
    /// </summary>
    public UInt64 pixelCount(Int32 channel, Int32 time)
    {
      // This check makes an unbound object throw before any subscript is built.
      CheckInit();
      var subs = new Int64[2];
      // Channel goes to position 0 and time to position 1, matching the parameter order. For
      // example, pixelCount(1, 5) reads subs {1, 5}.
      subs[0] = channel;
      subs[1] = time;
      // The pixel count comes back as an unsigned integer, unlike the other statistics in this
      // class.
      var value = WrappingProxy.CVpArray_GetValueAsUInt(m_objPixelCount, subs, false);
      // The error flag is checked after the read, and a failure becomes an ArgumentException
      // rather than an InvalidOperationException.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation minimumInformation
    {
      get { CheckInit(); return m_objMinimumInformation; }
    }
    /// <summary>
    /// Minimum
    /// Dt Dimensions: (channel, time)
    /// Unit: unitless
    /// </summary>
    public Double minimum(Int32 channel, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = channel;
      subs[1] = time;
      // From minimum onward, every statistic is read through the double getter with the same
      // channel-then-time subscripts.
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMinimum, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation maximumInformation
    {
      get { CheckInit(); return m_objMaximumInformation; }
    }
    /// <summary>
    /// Maximum
    /// Dt Dimensions: (channel, time)
    /// Unit: unitless
    /// </summary>
    public Double maximum(Int32 channel, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = channel;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMaximum, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation intensityRangeInformation
    {
      get { CheckInit(); return m_objIntensityRangeInformation; }
    }
    /// <summary>
    /// Intensity range
    /// Dt Dimensions: (channel, time)
    /// Unit: unitless
    /// </summary>
    public Double intensityRange(Int32 channel, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = channel;
      subs[1] = time;
      // intensityRange is read from its own stored array like the other fields; it is not computed
      // here from minimum and maximum.
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objIntensityRange, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation meanInformation
    {
      get { CheckInit(); return m_objMeanInformation; }
    }
    /// <summary>
    /// Mean
    /// Dt Dimensions: (channel, time)
    /// Unit: unitless
    /// </summary>
    public Double mean(Int32 channel, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = channel;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMean, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation standardDeviationInformation
    {
      get { CheckInit(); return m_objStandardDeviationInformation; }
    }
    /// <summary>
    /// Standard deviation
    /// Dt Dimensions: (channel, time)
    /// Unit: unitless
    /// </summary>
    public Double standardDeviation(Int32 channel, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = channel;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objStandardDeviation, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation skewnessInformation
    {
      get { CheckInit(); return m_objSkewnessInformation; }
    }
    /// <summary>
    /// Skewness
    /// Dt Dimensions: (channel, time)
    /// Unit: unitless
    /// </summary>
    public Double skewness(Int32 channel, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = channel;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objSkewness, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation kurtosisInformation
    {
      get { CheckInit(); return m_objKurtosisInformation; }
    }
    /// <summary>
    /// Kurtosis
    /// Dt Dimensions: (channel, time)
    /// Unit: unitless
    /// </summary>
    public Double kurtosis(Int32 channel, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = channel;
      subs[1] = time;
      // kurtosis, the last field, follows the same pattern: CheckInit, a channel-then-time
      // subscript pair, a double read, then the error-flag check.
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objKurtosis, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    #endregion
  }
}
