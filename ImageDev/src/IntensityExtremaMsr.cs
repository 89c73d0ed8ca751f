/*
 * Reads minimum and maximum intensity values from a native dictionary accessed through
 * WrappingProxy handles; each value is addressed by slice, time and channel. Read loads the
 * dictionary from a file, then SetInterface caches both array handles with their FieldInformation
 * and sets the m_init and m_dic state. Every accessor and information property calls CheckInit, so
 * each one throws until a non-zero dictionary is bound. Native failures raise exceptions carrying
 * the text from Data.GetLastError.
 */
using System;
using IOLink;

namespace ImageDev
{
  public class IntensityExtremaMsr: Data.GenericObjectModel
  {
    #region Class construction / destruction

    internal IntensityExtremaMsr()                                                                  //!< Constructor
    {
    }

    internal void SetInterface(IntPtr dic)                                                          //!< dic Dictionary to use as data model
    {
      // A zero handle unbinds the model; both cached handles stay as they were but can no longer
      // be reached through the guarded members.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objMinimum = WrappingProxy.CVpDictionary_GetArrayByName(dic, "minimum");
      m_objMinimumInformation = new FieldInformation(m_objMinimum);
      m_objMaximum = WrappingProxy.CVpDictionary_GetArrayByName(dic, "maximum");
      m_objMaximumInformation = new FieldInformation(m_objMaximum);

      // The model is marked as bound only after both arrays and their field information are set.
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
      // Failure is signalled by a zero return from the native write.
      if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }

    public static IntensityExtremaMsr Read(string pathName)                                         //!< Read object from file on disk
    {
      var m = new IntensityExtremaMsr();
      var dic = WrappingProxy.CVpDictionary_New("IntensityExtremaMsr");
      // The dictionary is bound only after a successful read, so a failed read throws and returns
      // no instance.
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
      // Two names, "slice" and "time", are passed in that order, while the accessors take three
      // coordinates that also include a channel.
      string[] arrList = { "slice", "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfIn.Handle, arrList);
      // The conversion returns nothing, so failure is read from the native error state.
      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());
      return df;
    }

    // Attributes
    private IntPtr m_objMinimum = new IntPtr();                                                     // Model object
    /// <summary>
    /// Built once in SetInterface from the minimum handle and returned unchanged by
    /// minimumInformation.
    /// </summary>
    private FieldInformation m_objMinimumInformation;                                               // Dictionary Field
    private IntPtr m_objMaximum = new IntPtr();                                                     // Model object
    private FieldInformation m_objMaximumInformation;                                               // Dictionary Field
    #endregion
    #region Accessor methods

    public FieldInformation minimumInformation
    {
      get
      {
        CheckInit();
        return m_objMinimumInformation;
      }
    }

    public Double minimum(int sliceIndex, int time, int channel)
    {
      CheckInit();
      // The three ints are widened into a long coordinate in argument order; for example,
      // minimum(1, 0, 2) reads element {1, 0, 2}, so swapping the arguments addresses a different
      // element.
      long[] coordArr = { sliceIndex, time, channel }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objMinimum, coordArr, false);
      // A failure flagged by the native error state becomes ArgumentException.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    public FieldInformation maximumInformation
    {
      get
      {
        CheckInit();
        return m_objMaximumInformation;
      }
    }

    public Double maximum(int sliceIndex, int time, int channel)
    {
      CheckInit();
      // The coordinate order matches minimum, so the same three arguments read the paired maximum
      // for that slice, time and channel.
      long[] coordArr = { sliceIndex, time, channel }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objMaximum, coordArr, false);
      // A native failure flagged after the read is raised as ArgumentException with the library's
      // last error text.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    #endregion
  }
}
