/*
 * Exposes per-label, per-time volume and voxel-count measurements stored in a native dictionary.
 * Read creates a dictionary named after this type, fills it from a .mat file and binds it through
 * SetInterface, which looks up seven named arrays, keeping a handle and a FieldInformation for
 * each, then sets m_init. Each accessor calls CheckInit, builds a label-then-time subscript pair
 * and reads one element with the getter that matches its return type. Volumes use double, voxel
 * counts use signed integers, and slice index and label use unsigned integers. Write and
 * ToDataFrame act on the whole dictionary.
 */
using IOLink;
namespace ImageDev
{
  using System;
  using System.Linq;

  public partial class VolumeFractionByLabelMsr : Data.GenericObjectModel
  {
    #region Member
    /// <summary>
    /// Native handle for the volumeFraction array. It and every handle below are assigned only in
    /// SetInterface, alongside a FieldInformation built from the same handle.
    /// </summary>
    private IntPtr m_objVolumeFraction;
    private FieldInformation m_objVolumeFractionInformation;
    private IntPtr m_objVolume;
    private FieldInformation m_objVolumeInformation;
    private IntPtr m_objTotalVolume;
    private FieldInformation m_objTotalVolumeInformation;
    private IntPtr m_objVoxelCount;
    private FieldInformation m_objVoxelCountInformation;
    private IntPtr m_objTotalVoxelCount;
    private FieldInformation m_objTotalVoxelCountInformation;
    private IntPtr m_objSliceIndex;
    private FieldInformation m_objSliceIndexInformation;
    /// <summary>
    /// The label field is stored as its own array and indexed by the same label and time subscripts
    /// as the measurements.
    /// </summary>
    private IntPtr m_objLabel;
    private FieldInformation m_objLabelInformation;
    #endregion
  }

  public partial class VolumeFractionByLabelMsr : Data.GenericObjectModel
  {
    #region Constructor
    internal VolumeFractionByLabelMsr()
    {
    }
    #endregion
    #region Methods
    internal void SetInterface(IntPtr dic)
    {
      // A zero dictionary clears m_init and m_dic, so later accessor calls throw. Previously
      // stored handles are left untouched.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      m_objVolumeFraction = WrappingProxy.CVpDictionary_GetArrayByName(dic, "volumeFraction");
      m_objVolumeFractionInformation = new FieldInformation(m_objVolumeFraction);
      m_objVolume = WrappingProxy.CVpDictionary_GetArrayByName(dic, "volume");
      m_objVolumeInformation = new FieldInformation(m_objVolume);
      m_objTotalVolume = WrappingProxy.CVpDictionary_GetArrayByName(dic, "totalVolume");
      m_objTotalVolumeInformation = new FieldInformation(m_objTotalVolume);
      m_objVoxelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "voxelCount");
      m_objVoxelCountInformation = new FieldInformation(m_objVoxelCount);
      m_objTotalVoxelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "totalVoxelCount");
      m_objTotalVoxelCountInformation = new FieldInformation(m_objTotalVoxelCount);
      m_objSliceIndex = WrappingProxy.CVpDictionary_GetArrayByName(dic, "sliceIndex");
      m_objSliceIndexInformation = new FieldInformation(m_objSliceIndex);
      m_objLabel = WrappingProxy.CVpDictionary_GetArrayByName(dic, "label");
      m_objLabelInformation = new FieldInformation(m_objLabel);

      // The flag and dictionary are stored only after all seven lookups, so a bound object has
      // every handle from this call.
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
      Writes VolumeFractionByLabelMsr to a .mat file.
    */
    public void Write(string pathName)
    {
      var result = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }


    /*
      Reads a VolumeFractionByLabelMsr from a .mat file.
    */
    public static VolumeFractionByLabelMsr Read(string pathName)
    {
      var msr = new VolumeFractionByLabelMsr();
      var dic = WrappingProxy.CVpDictionary_New("VolumeFractionByLabelMsr");
      // The file is loaded into the new dictionary before binding. A zero result throws, and
      // SetInterface is skipped.
      var result = WrappingProxy.CVpDictionary_Read(dic, pathName);
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());

      msr.SetInterface(dic);
      return msr;
    }


    /*
      Returns a VolumeFractionByLabelMsr as a DataFrame.
    */
    public DataFrameView ToDataFrame()
    {
      var tensorDims = new string[] { };
      var tensorDataType = new DataType[] { };
      var df = DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), tensorDims, tensorDataType);
      var handle = DataFrameView.getCPtr(df);

      // label and time are passed, in that order, as the frame's index dimensions, the same order
      // the accessors use for subscripts.
      var idxSelection = new string[] { "label", "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, idxSelection);

      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());

      return df;
    }
    #endregion
  }

  public partial class VolumeFractionByLabelMsr : Data.GenericObjectModel
  {
    #region Access functions
    public FieldInformation volumeFractionInformation
    {
      get { CheckInit(); return m_objVolumeFractionInformation; }
    }
    /// <summary>
    /// Volume fraction
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double volumeFraction(Int32 label, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      // Label goes to position 0 and time to position 1. For example, volumeFraction(2, 0) reads
      // subs {2, 0}.
      subs[0] = label;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objVolumeFraction, subs, false);
      // The value is returned only if the native error flag is clear after the read; otherwise an
      // ArgumentException with the last error text is thrown.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation volumeInformation
    {
      get { CheckInit(); return m_objVolumeInformation; }
    }
    /// <summary>
    /// Volume
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double volume(Int32 label, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = label;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objVolume, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation totalVolumeInformation
    {
      get { CheckInit(); return m_objTotalVolumeInformation; }
    }
    /// <summary>
    /// Total volume
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double totalVolume(Int32 label, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = label;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objTotalVolume, subs, false);
      // totalVolume is read per label and time like volume, from its own stored array.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation voxelCountInformation
    {
      get { CheckInit(); return m_objVoxelCountInformation; }
    }
    /// <summary>
    /// Voxel count
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Int64 voxelCount(Int32 label, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = label;
      subs[1] = time;
      // Voxel counts are read through the signed integer getter, unlike sliceIndex and label,
      // which use the unsigned one.
      var value = WrappingProxy.CVpArray_GetValueAsInt(m_objVoxelCount, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation totalVoxelCountInformation
    {
      get { CheckInit(); return m_objTotalVoxelCountInformation; }
    }
    /// <summary>
    /// Total voxel count
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Int64 totalVoxelCount(Int32 label, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = label;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsInt(m_objTotalVoxelCount, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation sliceIndexInformation
    {
      get { CheckInit(); return m_objSliceIndexInformation; }
    }
    /// <summary>
    /// Slice index
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public UInt64 sliceIndex(Int32 label, Int32 time)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = label;
      subs[1] = time;
      // The slice index comes back as an unsigned integer from the same label-then-time
      // subscripts.
      var value = WrappingProxy.CVpArray_GetValueAsUInt(m_objSliceIndex, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation labelInformation
    {
      get { CheckInit(); return m_objLabelInformation; }
    }
    /// <summary>
    /// Label
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public UInt64 label(Int32 label, Int32 time)
    {
      // Inside this method, label names the Int32 parameter, not the method itself. label(3, 1)
      // therefore reads subs {3, 1} from the stored label array.
      CheckInit();
      var subs = new Int64[2];
      subs[0] = label;
      subs[1] = time;
      var value = WrappingProxy.CVpArray_GetValueAsUInt(m_objLabel, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    #endregion
  }
}
