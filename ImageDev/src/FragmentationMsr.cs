/*
 * Reads a fragmentation index value for each time index from a native dictionary accessed through
 * WrappingProxy handles. Read loads the dictionary from a file, then SetInterface caches the
 * "index" array handle and its FieldInformation and sets the m_init and m_dic state. CheckInit
 * guards the accessor and the information property, so both throw until a non-zero dictionary is
 * bound. Native failures are raised with the text from Data.GetLastError.
 */
using System;
using IOLink;

namespace ImageDev
{
  public class FragmentationMsr: Data.GenericObjectModel
  {
    #region Class construction / destruction

    internal FragmentationMsr()                                                                     //!< Constructor
    {
    }

    internal void SetInterface(IntPtr dic)                                                          //!< dic Dictionary to use as data model
    {
      // A zero handle unbinds the model, so CheckInit throws on later accessor calls.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objIndex = WrappingProxy.CVpDictionary_GetArrayByName(dic, "index");
      m_objIndexInformation = new FieldInformation(m_objIndex);

      // The model is marked as bound only after the array handle and its field information are
      // set.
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

    public static FragmentationMsr Read(string pathName)                                            //!< Read object from file on disk
    {
      var m = new FragmentationMsr();
      var dic = WrappingProxy.CVpDictionary_New("FragmentationMsr");
      // Binding follows a successful read only; a failed read throws and returns no instance.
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
      // "time" matches the single argument of the index accessor.
      string[] arrList = { "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfIn.Handle, arrList);
      // The conversion returns nothing, so the native error state is checked instead.
      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());
      return df;
    }

    // Attributes
    private IntPtr m_objIndex = new IntPtr();                                                       // Model object
    private FieldInformation m_objIndexInformation;                                                 // Dictionary Field
    #endregion
    #region Accessor methods

    public FieldInformation indexInformation
    {
      get
      {
        CheckInit();
        return m_objIndexInformation;
      }
    }

    public Double index(int time)
    {
      CheckInit();
      // Time is widened to a one-element long coordinate; for example, time 1 reads element {1} of
      // the index array.
      long[] coordArr = { time }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objIndex, coordArr, false);
      // A failure flagged by the native error state becomes ArgumentException.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    #endregion
  }
}
