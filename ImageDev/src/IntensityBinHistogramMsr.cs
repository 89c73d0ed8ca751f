/*
 * Reads histogram data from a native dictionary accessed through WrappingProxy handles: three
 * arrays indexed by bin that hold each bin's lower and upper value and its count. Read loads the
 * dictionary from a file, then SetInterface caches the three array handles with their
 * FieldInformation and sets the m_init and m_dic state. Every accessor and information property
 * calls CheckInit, so each one throws until a non-zero dictionary is bound. The accessors index by
 * bin rather than by time, and the data frame conversion is given "bin" to match.
 */
using System;
using IOLink;

namespace ImageDev
{
  public class IntensityBinHistogramMsr: Data.GenericObjectModel
  {
    #region Class construction / destruction

    internal IntensityBinHistogramMsr()                                                             //!< Constructor
    {
    }

    internal void SetInterface(IntPtr dic)                                                          //!< dic Dictionary to use as data model
    {
      // A zero handle unbinds the model; the three cached handles keep their old values but are
      // guarded off by CheckInit.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objMinValueBin = WrappingProxy.CVpDictionary_GetArrayByName(dic, "minValueBin");
      m_objMinValueBinInformation = new FieldInformation(m_objMinValueBin);
      m_objMaxValueBin = WrappingProxy.CVpDictionary_GetArrayByName(dic, "maxValueBin");
      m_objMaxValueBinInformation = new FieldInformation(m_objMaxValueBin);
      m_objCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "count");
      m_objCountInformation = new FieldInformation(m_objCount);

      // The flag is set only after all three lookups, so the model counts as bound only once every
      // cached handle and field information exists.
      m_init = true;
      m_dic = dic;
    }

    internal void CheckInit()                                                                      //!< Throws an exception if the dictionary is not initalized
    {
      if (!m_init)
        throw new Exception("Measurement not available.");
    }

    public void Write(string pathName)                                                              //!< Write model on disk
    {
      // The native write returns zero on failure, and the call is not guarded by CheckInit.
      if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }

    public static IntensityBinHistogramMsr Read(string pathName)                                    //!< Read object from file on disk
    {
      var m = new IntensityBinHistogramMsr();
      var dic = WrappingProxy.CVpDictionary_New("IntensityBinHistogramMsr");
      // SetInterface runs only after a successful read, so a failed read throws and no instance is
      // returned.
      if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
        throw new InvalidOperationException(Data.GetLastError());
      m.SetInterface(dic);
      return m;
    }

    public DataFrameView ToDataFrame()                                                              //!< Convert to data frame
    {
      var dims = new Vector2u64(new ulong[2]);
      var types = new DataType[0];
      var labels = new string[0];
      var df = DataFrameViewFactory.Allocate(dims, labels, types);
      var dfIn = DataFrameView.getCPtr(df);
      // "bin" is passed as the single index name, matching the argument of all three accessors.
      string[] arrList = { "bin" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfIn.Handle, arrList);
      // The conversion returns nothing, so failure is detected through the native error state.
      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());
      return df;
    }

    // Attributes
    private IntPtr m_objMinValueBin = new IntPtr();                                                 // Model object
    /// <summary>
    /// Built once in SetInterface from the minValueBin handle and returned unchanged by
    /// minValueBinInformation.
    /// </summary>
    private FieldInformation m_objMinValueBinInformation;                                           // Dictionary Field
    private IntPtr m_objMaxValueBin = new IntPtr();                                                 // Model object
    private FieldInformation m_objMaxValueBinInformation;                                           // Dictionary Field
    private IntPtr m_objCount = new IntPtr();                                                       // Model object
    private FieldInformation m_objCountInformation;                                                 // Dictionary Field
    #endregion
    #region Accessor methods

    public FieldInformation minValueBinInformation
    {
      get
      {
        CheckInit();
        return m_objMinValueBinInformation;
      }
    }

    public Double minValueBin(int bin)
    {
      CheckInit();
      // The bin number is widened to a one-element long coordinate; for example, bin 2 reads
      // element {2}, and the same bin in maxValueBin and count gives the matching upper value and
      // count.
      long[] coordArr = { bin }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objMinValueBin, coordArr, false);
      // A failure flagged by the native error state becomes ArgumentException.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    public FieldInformation maxValueBinInformation
    {
      get
      {
        CheckInit();
        return m_objMaxValueBinInformation;
      }
    }

    public Double maxValueBin(int bin)
    {
      CheckInit();
      // This uses the same coordinate as minValueBin, so one bin number reads both of the bin's
      // values from their separate arrays.
      long[] coordArr = { bin }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objMaxValueBin, coordArr, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    public FieldInformation countInformation
    {
      get
      {
        CheckInit();
        return m_objCountInformation;
      }
    }

    public UInt64 count(int bin)
    {
      CheckInit();
      long[] coordArr = { bin }
      ;
      // Counts are read through the unsigned getter and returned as UInt64, while the bin values
      // are returned as Double.
      UInt64 val = WrappingProxy.CVpArray_GetValueAsUInt(m_objCount, coordArr, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    #endregion
  }
}
