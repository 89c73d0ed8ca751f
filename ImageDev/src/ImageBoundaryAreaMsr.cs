/*
 * Reads two measurement arrays per time index, pixelCount and surface, from a native dictionary
 * accessed through WrappingProxy handles. Read loads the dictionary from a file, then SetInterface
 * caches both array handles with their FieldInformation and sets the m_init and m_dic state. Every
 * accessor and information property calls CheckInit, so each one throws until a non-zero
 * dictionary is bound. The pixel count is returned as an unsigned integer, while the surface is
 * returned as a Double.
 */
using System;
using IOLink;

namespace ImageDev
{
  public class ImageBoundaryAreaMsr: Data.GenericObjectModel
  {
    #region Class construction / destruction

    internal ImageBoundaryAreaMsr()                                                                 //!< Constructor
    {
    }

    internal void SetInterface(IntPtr dic)                                                          //!< dic Dictionary to use as data model
    {
      // A zero handle unbinds the model; both cached handles keep their old values but can no
      // longer be reached through the guarded members.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objPixelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "pixelCount");
      m_objPixelCountInformation = new FieldInformation(m_objPixelCount);
      m_objSurface = WrappingProxy.CVpDictionary_GetArrayByName(dic, "surface");
      m_objSurfaceInformation = new FieldInformation(m_objSurface);

      // The flag is set only after both lookups, so the model counts as bound only once all four
      // cached fields are assigned.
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
      // The native write signals failure by returning zero; the call does not go through
      // CheckInit.
      if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }

    public static ImageBoundaryAreaMsr Read(string pathName)                                        //!< Read object from file on disk
    {
      var m = new ImageBoundaryAreaMsr();
      var dic = WrappingProxy.CVpDictionary_New("ImageBoundaryAreaMsr");
      // SetInterface runs only after a successful read, so a failed read throws with no instance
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
      // The single name "time" matches the one index that both accessors take.
      string[] arrList = { "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfIn.Handle, arrList);
      // The conversion returns nothing, so failure is detected through the native error state.
      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());
      return df;
    }

    // Attributes
    private IntPtr m_objPixelCount = new IntPtr();                                                  // Model object
    /// <summary>
    /// Built once in SetInterface from the pixelCount handle and returned unchanged by
    /// pixelCountInformation.
    /// </summary>
    private FieldInformation m_objPixelCountInformation;                                            // Dictionary Field
    private IntPtr m_objSurface = new IntPtr();                                                     // Model object
    private FieldInformation m_objSurfaceInformation;                                               // Dictionary Field
    #endregion
    #region Accessor methods

    public FieldInformation pixelCountInformation
    {
      get
      {
        CheckInit();
        return m_objPixelCountInformation;
      }
    }

    public UInt64 pixelCount(int time)
    {
      CheckInit();
      // Time is widened to a one-element long coordinate; for example, time 2 reads element {2}.
      long[] coordArr = { time }
      ;
      // The value is read through the unsigned getter and returned as UInt64.
      UInt64 val = WrappingProxy.CVpArray_GetValueAsUInt(m_objPixelCount, coordArr, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    public FieldInformation surfaceInformation
    {
      get
      {
        CheckInit();
        return m_objSurfaceInformation;
      }
    }

    public Double surface(int time)
    {
      CheckInit();
      // The same one-coordinate lookup as pixelCount, applied to the surface array and read as
      // Double.
      long[] coordArr = { time }
      ;
      Double val = WrappingProxy.CVpArray_GetValueAsDouble(m_objSurface, coordArr, false);
      // A failure flagged by the native error state becomes ArgumentException.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return val;
    }

    #endregion
  }
}
