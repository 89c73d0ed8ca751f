/*
 * Reads a single eccentricity value from a native dictionary that holds one array, accessed
 * through WrappingProxy handles. Read loads the dictionary from a file, then SetInterface caches
 * the array handle and its FieldInformation and sets the bound state that CheckInit tests. The
 * value accessor and the information property both throw until that binding exists. Unlike the
 * per-time measurements, the value accessor takes no argument.
 */
using System;
using IOLink;

namespace ImageDev
{
  public class Eccentricity2dMsr: Data.GenericObjectModel
  {
    #region Class construction / destruction

    internal Eccentricity2dMsr()                                                                    //!< Constructor
    {
    }

    internal void SetInterface(IntPtr dic)                                                          //!< dic Dictionary to use as data model
    {
      // A zero handle clears the bound state and leaves the old cached handle in place but
      // unreachable through the guarded members.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objEccentricity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eccentricity");
      m_objEccentricityInformation = new FieldInformation(m_objEccentricity);

      // Binding is marked only after the array lookup and its field information are in place.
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
      // A zero return from the native write is the failure signal.
      if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }

    public static Eccentricity2dMsr Read(string pathName)                                           //!< Read object from file on disk
    {
      var m = new Eccentricity2dMsr();
      var dic = WrappingProxy.CVpDictionary_New("Eccentricity2dMsr");
      // Binding happens only after the read succeeds, so a failed read throws and returns no
      // instance.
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
      // The name list passed here is empty, whereas the per-time measurement classes pass "time".
      string[] arrList = { };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfIn.Handle, arrList);
      // The conversion has no return value, so failure is detected through the native error state.
      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());
      return df;
    }

    // Attributes
    private IntPtr m_objEccentricity = new IntPtr();                                                // Model object
    private FieldInformation m_objEccentricityInformation;                                          // Dictionary Field
    #endregion
    #region Accessor methods

    public FieldInformation eccentricityInformation
    {
      get
      {
        CheckInit();
        return m_objEccentricityInformation;
      }
    }

    public Double eccentricity()
    {
      CheckInit();
      // The coordinate is fixed at 0, so every call reads the same first element of the
      // eccentricity array.
      long[] coordArr = { 0 }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objEccentricity, coordArr, false);
      // A failure flagged by the native error state becomes ArgumentException.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    #endregion
  }
}
