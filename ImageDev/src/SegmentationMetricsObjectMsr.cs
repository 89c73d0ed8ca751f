/*
 * Exposes per-label, per-time segmentation counts and scores that live in a native dictionary
 * reached through WrappingProxy. Read allocates a dictionary, loads a .mat file into it and hands
 * it to SetInterface, which looks up eleven named arrays, keeps a handle and a FieldInformation
 * for each, and then sets m_init. Every accessor and Information property calls CheckInit first.
 * Each accessor then fills a two-element subscript array, reads one element and checks the native
 * error flag before returning. Write and ToDataFrame work on the whole dictionary handle m_dic
 * rather than on the per-field handles.
 */
using IOLink;
namespace ImageDev
{
  using System;
  using System.Linq;

  public partial class SegmentationMetricsObjectMsr : Data.GenericObjectModel
  {
    #region Member
    /// <summary>
    /// Native array handle for the labelValue field. It and every handle below are assigned only in
    /// SetInterface, each paired with a FieldInformation built from the same handle.
    /// </summary>
    private IntPtr m_objLabelValue;
    private FieldInformation m_objLabelValueInformation;
    private IntPtr m_objTruePositive;
    private FieldInformation m_objTruePositiveInformation;
    private IntPtr m_objFalsePositive;
    private FieldInformation m_objFalsePositiveInformation;
    private IntPtr m_objTrueNegative;
    private FieldInformation m_objTrueNegativeInformation;
    private IntPtr m_objFalseNegative;
    private FieldInformation m_objFalseNegativeInformation;
    /// <summary>
    /// The five fields above are read by their accessors as unsigned integers; the six from here on
    /// are read as doubles.
    /// </summary>
    private IntPtr m_objSensitivity;
    private FieldInformation m_objSensitivityInformation;
    private IntPtr m_objSpecificity;
    private FieldInformation m_objSpecificityInformation;
    private IntPtr m_objPrecision;
    private FieldInformation m_objPrecisionInformation;
    private IntPtr m_objAccuracy;
    private FieldInformation m_objAccuracyInformation;
    private IntPtr m_objDice;
    private FieldInformation m_objDiceInformation;
    private IntPtr m_objJaccard;
    private FieldInformation m_objJaccardInformation;
    #endregion
  }

  public partial class SegmentationMetricsObjectMsr : Data.GenericObjectModel
  {
    #region Constructor
    /// <summary>
    /// This constructor sets nothing. The object becomes usable only after SetInterface succeeds
    /// with a non-zero dictionary, which Read does for callers outside the assembly.
    /// </summary>
    internal SegmentationMetricsObjectMsr()
    {
    }
    #endregion
    #region Methods
    /// <summary>
    /// Binds this wrapper to a native dictionary. Each field handle is fetched by querying the
    /// dictionary with the name string shown, so these strings are the keys the stored arrays are
    /// found under.
    /// </summary>
    internal void SetInterface(IntPtr dic)
    {
      // A zero dictionary marks the measurement unavailable. m_init is cleared so later accessor
      // calls throw from CheckInit, while the field handles stored by an earlier call are left as
      // they were.
      if (dic == IntPtr.Zero)
      {
        m_init = false;
        m_dic = IntPtr.Zero;
        return;
      }

      // Each lookup is followed at once by a FieldInformation built from the returned handle, so a
      // handle and its metadata always come from the same call.
      m_objLabelValue = WrappingProxy.CVpDictionary_GetArrayByName(dic, "labelValue");
      m_objLabelValueInformation = new FieldInformation(m_objLabelValue);
      m_objTruePositive = WrappingProxy.CVpDictionary_GetArrayByName(dic, "truePositive");
      m_objTruePositiveInformation = new FieldInformation(m_objTruePositive);
      m_objFalsePositive = WrappingProxy.CVpDictionary_GetArrayByName(dic, "falsePositive");
      m_objFalsePositiveInformation = new FieldInformation(m_objFalsePositive);
      m_objTrueNegative = WrappingProxy.CVpDictionary_GetArrayByName(dic, "trueNegative");
      m_objTrueNegativeInformation = new FieldInformation(m_objTrueNegative);
      m_objFalseNegative = WrappingProxy.CVpDictionary_GetArrayByName(dic, "falseNegative");
      m_objFalseNegativeInformation = new FieldInformation(m_objFalseNegative);
      m_objSensitivity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "sensitivity");
      m_objSensitivityInformation = new FieldInformation(m_objSensitivity);
      m_objSpecificity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "specificity");
      m_objSpecificityInformation = new FieldInformation(m_objSpecificity);
      m_objPrecision = WrappingProxy.CVpDictionary_GetArrayByName(dic, "precision");
      m_objPrecisionInformation = new FieldInformation(m_objPrecision);
      m_objAccuracy = WrappingProxy.CVpDictionary_GetArrayByName(dic, "accuracy");
      m_objAccuracyInformation = new FieldInformation(m_objAccuracy);
      m_objDice = WrappingProxy.CVpDictionary_GetArrayByName(dic, "dice");
      m_objDiceInformation = new FieldInformation(m_objDice);
      m_objJaccard = WrappingProxy.CVpDictionary_GetArrayByName(dic, "jaccard");
      m_objJaccardInformation = new FieldInformation(m_objJaccard);

      // The flag and the dictionary are stored only after all eleven lookups. A true m_init
      // therefore follows a full pass over every field in this call.
      m_init = true;
      m_dic = dic;
    }


    /// <summary>
    /// This guard runs at the top of every accessor and Information property. It throws a plain
    /// Exception, not InvalidOperationException, when no dictionary is bound.
    /// </summary>
    internal void CheckInit()
    {
      if (!m_init)
      {
        throw new Exception("Measurement not available.");
      }
    }


    /*
      Writes SegmentationMetricsObjectMsr to a .mat file.
    */
    public void Write(string pathName)
    {
      // Works on m_dic without calling CheckInit. The native call signals failure by returning 0,
      // which becomes an InvalidOperationException carrying the library's last error text.
      var result = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());
    }


    /*
      Reads a SegmentationMetricsObjectMsr from a .mat file.
    */
    public static SegmentationMetricsObjectMsr Read(string pathName)
    {
      var msr = new SegmentationMetricsObjectMsr();
      // The new dictionary is created under this type's name, and CVpDictionary_Read then loads
      // the file contents into it.
      var dic = WrappingProxy.CVpDictionary_New("SegmentationMetricsObjectMsr");
      var result = WrappingProxy.CVpDictionary_Read(dic, pathName);
      // A failed read throws before SetInterface runs, so no instance is returned in that case.
      if (result == 0)
        throw new InvalidOperationException(Data.GetLastError());

      // Binding happens only after a successful read, so the returned object has m_init set
      // whenever dic is non-zero.
      msr.SetInterface(dic);
      return msr;
    }


    /*
      Returns a SegmentationMetricsObjectMsr as a DataFrame.
    */
    public DataFrameView ToDataFrame()
    {
      // No tensor columns are requested: the dimension-name and data-type arrays are both empty.
      var tensorDims = new string[] { };
      var tensorDataType = new DataType[] { };
      // new ulong[2] holds two zeros, so the frame is allocated with a 0 by 0 shape before the
      // dictionary conversion receives its handle.
      var df = DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[2]), tensorDims, tensorDataType);
      var handle = DataFrameView.getCPtr(df);

      // label and time are passed, in that order, as the index dimensions for the conversion.
      var idxSelection = new string[] { "label", "time" };
      WrappingProxy.CVpDictionary_ToDataFrame(m_dic, handle.Handle, idxSelection);

      // The conversion call returns nothing, so failure is detected through the native error flag.
      // This method does not call CheckInit.
      if (WrappingProxy.CVpError_Failed())
        throw new InvalidOperationException(Data.GetLastError());

      return df;
    }
    #endregion
  }

  public partial class SegmentationMetricsObjectMsr : Data.GenericObjectModel
  {
    #region Access functions
    /// <summary>
    /// This is the metadata built from the labelValue handle in SetInterface. The getter throws
    /// through CheckInit when no dictionary is bound.
    /// </summary>
    public FieldInformation labelValueInformation
    {
      get { CheckInit(); return m_objLabelValueInformation; }
    }
    /// <summary>
    /// Label Value
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public UInt64 labelValue(Int32 time, Int32 label)
    {
      CheckInit();
      // The subscript array takes time at position 0 and label at position 1, following the
      // parameter order. For example, labelValue(3, 7) reads with subs {3, 7}.
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      var value = WrappingProxy.CVpArray_GetValueAsUInt(m_objLabelValue, subs, false);
      // The native read reports errors through a flag rather than its return value. The value is
      // returned only after CVpError_Failed reports no failure; otherwise an ArgumentException
      // with the last error text is thrown.
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation truePositiveInformation
    {
      get { CheckInit(); return m_objTruePositiveInformation; }
    }
    /// <summary>
    /// True positives
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public UInt64 truePositive(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      // Uses the same layout as labelValue, time first and label second, and the count is read as
      // an unsigned integer.
      var value = WrappingProxy.CVpArray_GetValueAsUInt(m_objTruePositive, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation falsePositiveInformation
    {
      get { CheckInit(); return m_objFalsePositiveInformation; }
    }
    /// <summary>
    /// False positives
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public UInt64 falsePositive(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      var value = WrappingProxy.CVpArray_GetValueAsUInt(m_objFalsePositive, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation trueNegativeInformation
    {
      get { CheckInit(); return m_objTrueNegativeInformation; }
    }
    /// <summary>
    /// True negatives
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public UInt64 trueNegative(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      var value = WrappingProxy.CVpArray_GetValueAsUInt(m_objTrueNegative, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation falseNegativeInformation
    {
      get { CheckInit(); return m_objFalseNegativeInformation; }
    }
    /// <summary>
    /// False negatives
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public UInt64 falseNegative(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      var value = WrappingProxy.CVpArray_GetValueAsUInt(m_objFalseNegative, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation sensitivityInformation
    {
      get { CheckInit(); return m_objSensitivityInformation; }
    }
    /// <summary>
    /// Sensitivity (recall)
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double sensitivity(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      // Rate fields such as sensitivity go through the double getter instead of the unsigned one
      // used for the counts.
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objSensitivity, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation specificityInformation
    {
      get { CheckInit(); return m_objSpecificityInformation; }
    }
    /// <summary>
    /// Specificity
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double specificity(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objSpecificity, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation precisionInformation
    {
      get { CheckInit(); return m_objPrecisionInformation; }
    }
    /// <summary>
    /// Precision
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double precision(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objPrecision, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation accuracyInformation
    {
      get { CheckInit(); return m_objAccuracyInformation; }
    }
    /// <summary>
    /// Accuracy
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double accuracy(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objAccuracy, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation diceInformation
    {
      get { CheckInit(); return m_objDiceInformation; }
    }
    /// <summary>
    /// Dice
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double dice(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      // dice keeps the time-then-label subscript order shared by every accessor in this class.
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objDice, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    public FieldInformation jaccardInformation
    {
      get { CheckInit(); return m_objJaccardInformation; }
    }
    /// <summary>
    /// Jaccard index (intersection over union)
    /// Dt Dimensions: (label, time)
    /// Unit: unitless
    /// </summary>
    public Double jaccard(Int32 time, Int32 label)
    {
      CheckInit();
      var subs = new Int64[2];
      subs[0] = time;
      subs[1] = label;
      // jaccard, the last field, is read the same way. An index outside the stored array surfaces
      // as an ArgumentException only if the native call sets the error flag.
      var value = WrappingProxy.CVpArray_GetValueAsDouble(m_objJaccard, subs, false);
      if (WrappingProxy.CVpError_Failed())
        throw new ArgumentException(Data.GetLastError());
      return value;
    }

    #endregion
  }
}
