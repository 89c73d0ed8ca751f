/*
 * Wraps a native dictionary that holds one SSIM value per time step. Read creates a dictionary
 * named after this type, fills it from a .mat file and passes it to SetInterface, which looks up
 * the ssim array and sets m_init. ssim reads a single element by time index after CheckInit, and
 * Write and ToDataFrame act on the stored dictionary handle.
 */
using IOLink;
namespace ImageDev
{
  using System;
  using System.Linq;

  public partial class SsimValueMsr : Data.GenericObjectModel
  {
    #region Member
    /// <summary>
    /// Native handle for the ssim array, set only when SetInterface receives a non-zero dictionary.
    /// </summary>
    private IntPtr m_objSsim;
    private FieldInformation m_objSsimInformation;
    #endregion
  }

  public partial class SsimValueMsr : Data.GenericObjectModel
  {
    #region Constructor
    internal SsimValueMsr()
    {
    }
    #endregion
    #region Methods
    internal void SetInterface(IntPtr dic)
    {
      // A zero dictionary leaves the object unbound, so every accessor throws "Measurement not
      // available." from CheckInit.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objSsim = WrappingProxy.CVpDictionary_GetArrayByName(dic, "ssim");
      m_objSsimInformation = new FieldInformation(m_objSsim);

      // m_init is set only after the lookup, so a bound object always has its ssim handle from
      // this call.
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
      Writes SsimValueMsr to a .mat file.
    */
    public void Write(string pathName)
    {
      var result = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }


    /*
      Reads a SsimValueMsr from a .mat file.
    */
    public static SsimValueMsr Read(string pathName)
    {
      var msr = new SsimValueMsr();
      var dic = WrappingProxy.CVpDictionary_New("SsimValueMsr");
      var result = WrappingProxy.CVpDictionary_Read(dic, pathName);
      // A read result of 0 throws before SetInterface, so no instance is returned.
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());

      msr.SetInterface(dic);
      return msr;
    }


    /*
      Returns a SsimValueMsr as a DataFrame.
    */
    public DataFrameView ToDataFrame()
    {
      var tensorDims = new string[] { };
      var tensorDataType = new DataType[] { };
      var df = DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), tensorDims, tensorDataType);
      var handle = DataFrameView.getCPtr(df);

      // The frame is indexed by time alone, the same dimension ssim takes.
      var idxSelection = new string[] { "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, idxSelection);

      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());

      return df;
    }
    #endregion
  }

  public partial class SsimValueMsr : Data.GenericObjectModel
  {
    #region Access functions
    public FieldInformation ssimInformation
    {
      get { CheckInit(); return m_objSsimInformation; }
    }
    /// <summary>
    /// Structural similarity index measure
    /// Dt Dimensions: (time)
    /// Unit: unitless
    /// </summary>
    public Double ssim(Int32 time)
    {
      CheckInit();
      // The one-element subscript carries the time index, so ssim(0) reads subs {0}.
      var subs = new Int64[1];
      subs[0] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objSsim, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    #endregion
  }
}
