/*
 * Wraps a native dictionary that holds a single structure index value. Read loads a .mat file into
 * a dictionary named after this type and binds it via SetInterface, which looks up the index array
 * and sets m_init. index takes no arguments and reads one element after CheckInit. ToDataFrame
 * converts the dictionary with no index dimensions.
 */
using IOLink;
namespace ImageDev
{
  using System;
  using System.Linq;

  public partial class StructureModelIndexMsr : Data.GenericObjectModel
  {
    #region Member
    /// <summary>
    /// Native handle for the index array, assigned only when SetInterface receives a non-zero
    /// dictionary.
    /// </summary>
    private IntPtr m_objIndex;
    private FieldInformation m_objIndexInformation;
    #endregion
  }

  public partial class StructureModelIndexMsr : Data.GenericObjectModel
  {
    #region Constructor
    internal StructureModelIndexMsr()
    {
    }
    #endregion
    #region Methods
    internal void SetInterface(IntPtr dic)
    {
      // A zero dictionary clears the binding flag, so index and indexInformation throw from
      // CheckInit.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objIndex = WrappingProxy.CVpDictionary_GetArrayByName(dic, "index");
      m_objIndexInformation = new FieldInformation(m_objIndex);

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
      Writes StructureModelIndexMsr to a .mat file.
    */
    public void Write(string pathName)
    {
      var result = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }


    /*
      Reads a StructureModelIndexMsr from a .mat file.
    */
    public static StructureModelIndexMsr Read(string pathName)
    {
      var msr = new StructureModelIndexMsr();
      var dic = WrappingProxy.CVpDictionary_New("StructureModelIndexMsr");
      var result = WrappingProxy.CVpDictionary_Read(dic, pathName);
      // A failed read throws before SetInterface, so no unbound instance is returned.
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());

      msr.SetInterface(dic);
      return msr;
    }


    /*
      Returns a StructureModelIndexMsr as a DataFrame.
    */
    public DataFrameView ToDataFrame()
    {
      var tensorDims = new string[] { };
      var tensorDataType = new DataType[] { };
      var df = DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), tensorDims, tensorDataType);
      var handle = DataFrameView.getCPtr(df);

      // The selection is empty because the stored field has no dimensions to index by.
      var idxSelection = new string[] { };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, idxSelection);

      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());

      return df;
    }
    #endregion
  }

  public partial class StructureModelIndexMsr : Data.GenericObjectModel
  {
    #region Access functions
    public FieldInformation indexInformation
    {
      get { CheckInit(); return m_objIndexInformation; }
    }
    /// <summary>
    /// Structure index
    /// Dt Dimensions: []
    /// Unit: unitless
    /// </summary>
    public Double index()
    {
      CheckInit();
      // new Int64[1] holds a single zero, so the read always targets subscript {0}, the only
      // element of the dimensionless field.
      var subs = new Int64[1];
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objIndex, subs, false);
      // The error flag is checked after the read, and any failure becomes an ArgumentException
      // with the last error text.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    #endregion
  }
}
