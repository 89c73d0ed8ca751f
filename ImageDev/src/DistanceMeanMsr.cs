/*
 * Reads distance and pixelDistance values, one per time index, from a native dictionary that is
 * reached only through WrappingProxy handles. Read creates and loads that dictionary from a file,
 * then hands it to SetInterface. SetInterface looks up both arrays, caches each handle with its
 * FieldInformation, and sets the m_init and m_dic state that the other members share. Every
 * accessor and information property calls CheckInit first, so each one throws until a non-zero
 * dictionary has been bound. Native failures become exceptions that carry the text from
 * Data.GetLastError.
 */
using System;
using IOLink;

namespace ImageDev
{
  public class DistanceMeanMsr: Data.GenericObjectModel
  {
    #region Class construction / destruction

    /// <summary>
    /// Being internal, outside the assembly Read is the shown way to get an instance; a new
    /// instance stays unbound until SetInterface runs.
    /// </summary>
    internal DistanceMeanMsr()                                                                      //!< Constructor
    {
    }

    internal void SetInterface(IntPtr dic)                                                          //!< dic Dictionary to use as data model
    {
      // A zero handle unbinds the model, so CheckInit throws from then on; the cached array
      // handles and field information keep their earlier values but can no longer be reached
      // through the guarded accessors.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objDistance = WrappingProxy.CVpDictionary_GetArrayByName(dic, "distance");
      m_objDistanceInformation = new FieldInformation(m_objDistance);
      m_objPixelDistance = WrappingProxy.CVpDictionary_GetArrayByName(dic, "pixelDistance");
      m_objPixelDistanceInformation = new FieldInformation(m_objPixelDistance);

      // The flag is set only after both lookups have run, so the model counts as bound only once
      // every cached handle has been assigned.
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
      // The native write signals failure by returning zero; it is not guarded by CheckInit and
      // uses whatever m_dic currently holds.
      if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }

    public static DistanceMeanMsr Read(string pathName)                                             //!< Read object from file on disk
    {
      var m = new DistanceMeanMsr();
      var dic = WrappingProxy.CVpDictionary_New("DistanceMeanMsr");
      // The dictionary is bound only after a successful read, so a failed read throws and no
      // instance is returned.
      if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
        throw new InvalidOperationException(Data.GetLastError());
      m.SetInterface(dic);
      return m;
    }

    public DataFrameView ToDataFrame()                                                              //!< Convert to data frame
    {
      // The frame is allocated with zero rows and columns, no labels and no types, and its native
      // handle is then passed to the conversion.
      var dims = new Vector2u64(new ulong[2]);
      var types = new DataType[0];
      var labels = new string[0];
      var df = DataFrameViewFactory.Allocate(dims, labels, types);
      var dfIn = DataFrameView.getCPtr(df);
      // The single name "time" matches the one index that the distance and pixelDistance accessors
      // take.
      string[] arrList = { "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfIn.Handle, arrList);
      // The conversion returns nothing, so a failure can only be detected through the native error
      // state.
      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());
      return df;
    }

    // Attributes
    private IntPtr m_objDistance = new IntPtr();                                                    // Model object
    /// <summary>
    /// Built once from the array handle in SetInterface and returned unchanged by
    /// distanceInformation.
    /// </summary>
    private FieldInformation m_objDistanceInformation;                                              // Dictionary Field
    private IntPtr m_objPixelDistance = new IntPtr();                                               // Model object
    private FieldInformation m_objPixelDistanceInformation;                                         // Dictionary Field
    #endregion
    #region Accessor methods

    public FieldInformation distanceInformation
    {
      get
      {
        CheckInit();
        return m_objDistanceInformation;
      }
    }

    public Double distance(int time)
    {
      CheckInit();
      // The int time is widened to a one-element long coordinate; for example, time 3 reads
      // element {3} of the distance array.
      long[] coordArr = { time }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objDistance, coordArr, false);
      // A failed read flagged by the native error state is raised as ArgumentException, unlike the
      // InvalidOperationException used by Write and ToDataFrame.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    public FieldInformation pixelDistanceInformation
    {
      get
      {
        CheckInit();
        return m_objPixelDistanceInformation;
      }
    }

    public Double pixelDistance(int time)
    {
      CheckInit();
      // The same one-coordinate lookup as distance, applied to the pixelDistance array; for
      // example, time 0 gives {0}.
      long[] coordArr = { time }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objPixelDistance, coordArr, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    #endregion
  }
}
