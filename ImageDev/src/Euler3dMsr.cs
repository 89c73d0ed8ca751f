/*
 * Reads a single integer Euler number from a native dictionary accessed through WrappingProxy
 * handles. Read loads the dictionary from a file, then SetInterface caches the eulerNumber array
 * handle and its FieldInformation and marks the model as bound. CheckInit guards the accessor and
 * the information property, so both throw until binding has happened. The accessor takes no index
 * and reads a fixed coordinate.
 */
using System;
using IOLink;

namespace ImageDev
{
  public class Euler3dMsr: Data.GenericObjectModel
  {
    #region Class construction / destruction

    internal Euler3dMsr()                                                                           //!< Constructor
    {
    }

    internal void SetInterface(IntPtr dic)                                                          //!< dic Dictionary to use as data model
    {
      // Passing a zero handle unbinds the model, so later accessor calls throw through CheckInit.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objEulerNumber = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eulerNumber");
      m_objEulerNumberInformation = new FieldInformation(m_objEulerNumber);

      // The model is marked as bound only after the array handle and its field information have
      // been set.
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
      // Failure is signalled by a zero return and is turned into InvalidOperationException.
      if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }

    public static Euler3dMsr Read(string pathName)                                                  //!< Read object from file on disk
    {
      var m = new Euler3dMsr();
      var dic = WrappingProxy.CVpDictionary_New("Euler3dMsr");
      // The dictionary is bound only after the read succeeds, so a failed read throws without
      // returning an instance.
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
      // The name list is empty, unlike the per-time Euler2dMsr, which passes "time".
      string[] arrList = { };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfIn.Handle, arrList);
      // The conversion returns nothing, so failure is detected through the native error state.
      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());
      return df;
    }

    // Attributes
    private IntPtr m_objEulerNumber = new IntPtr();                                                 // Model object
    private FieldInformation m_objEulerNumberInformation;                                           // Dictionary Field
    #endregion
    #region Accessor methods

    public FieldInformation eulerNumberInformation
    {
      get
      {
        CheckInit();
        return m_objEulerNumberInformation;
      }
    }

    public Int64 eulerNumber()
    {
      CheckInit();
      // The coordinate is fixed at 0, so every call reads the first element of the eulerNumber
      // array.
      long[] coordArr = { 0 }
      ;
      // The value is read through the integer getter and returned as Int64; failures flagged
      // natively become ArgumentException.
      Int64 val = WrappingProxy.CVpArray_GetValueAsInt(m_objEulerNumber, coordArr, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    #endregion
  }
}
