/*
 * Exposes segmentation metrics held in a native dictionary, where each metric is an array keyed by
 * a time index. SetInterface binds a dictionary handle, looks up one array handle per metric by
 * name and wraps each in a FieldInformation. Read creates a new dictionary, fills it from a file
 * and then binds it. Every metric accessor and information property calls CheckInit first, so they
 * throw until SetInterface has received a non-zero handle. Values are read one time step per call,
 * while ToDataFrame exports the whole dictionary as a table keyed by time.
 */
using System;
using IOLink;
using ImageDev;

namespace ImageDev {

/// <summary>
/// Measurement that represents multiple metrics computed
///
/// </summary>
public class SegmentationMetricsImageMsr : Data.GenericObjectModel {
  /// <summary>
  /// Each metric keeps a raw array handle from the dictionary plus its FieldInformation; only
  /// SetInterface assigns these pairs, so before binding they hold IntPtr.Zero and null.
  /// </summary>
  private IntPtr m_objAccuracy;
  private FieldInformation m_objAccuracyInformation;
  private IntPtr m_objDice;
  private FieldInformation m_objDiceInformation;
  private IntPtr m_objFalseNegative;
  private FieldInformation m_objFalseNegativeInformation;
  private IntPtr m_objFalsePositive;
  private FieldInformation m_objFalsePositiveInformation;
  private IntPtr m_objJaccard;
  private FieldInformation m_objJaccardInformation;
  private IntPtr m_objPanopticQuality;
  private FieldInformation m_objPanopticQualityInformation;
  private IntPtr m_objPrecision;
  private FieldInformation m_objPrecisionInformation;
  private IntPtr m_objSensitivity;
  private FieldInformation m_objSensitivityInformation;
  private IntPtr m_objSpecificity;
  private FieldInformation m_objSpecificityInformation;
  private IntPtr m_objTrueNegative;
  private FieldInformation m_objTrueNegativeInformation;
  private IntPtr m_objTruePositive;
  private FieldInformation m_objTruePositiveInformation;

  /// <summary>
  /// Internal, so instances come from Read or from other code in this assembly that then calls
  /// SetInterface.
  /// </summary>
  internal SegmentationMetricsImageMsr() { }
  internal void SetInterface( IntPtr dic ) {
    // A zero handle marks the object as not initialised and clears m_dic, but earlier array
    // handles are left as they were; later accessors then throw through CheckInit.
    if( dic == IntPtr.Zero ) { m_init = false; m_dic = IntPtr.Zero; return; }
    // The eleven lookups run in a fixed sequence with no error check between them, and each key
    // string has to match the dictionary's field name exactly.
    m_objAccuracy = WrappingProxy.CVpDictionary_GetArrayByName(dic, "accuracy");
    m_objAccuracyInformation = new FieldInformation( m_objAccuracy );
    m_objDice = WrappingProxy.CVpDictionary_GetArrayByName(dic, "dice");
    m_objDiceInformation = new FieldInformation( m_objDice );
    m_objFalseNegative = WrappingProxy.CVpDictionary_GetArrayByName(dic, "falseNegative");
    m_objFalseNegativeInformation = new FieldInformation( m_objFalseNegative );
    m_objFalsePositive = WrappingProxy.CVpDictionary_GetArrayByName(dic, "falsePositive");
    m_objFalsePositiveInformation = new FieldInformation( m_objFalsePositive );
    m_objJaccard = WrappingProxy.CVpDictionary_GetArrayByName(dic, "jaccard");
    m_objJaccardInformation = new FieldInformation( m_objJaccard );
    m_objPanopticQuality = WrappingProxy.CVpDictionary_GetArrayByName(dic, "panopticQuality");
    m_objPanopticQualityInformation = new FieldInformation( m_objPanopticQuality );
    m_objPrecision = WrappingProxy.CVpDictionary_GetArrayByName(dic, "precision");
    m_objPrecisionInformation = new FieldInformation( m_objPrecision );
    m_objSensitivity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "sensitivity");
    m_objSensitivityInformation = new FieldInformation( m_objSensitivity );
    m_objSpecificity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "specificity");
    m_objSpecificityInformation = new FieldInformation( m_objSpecificity );
    m_objTrueNegative = WrappingProxy.CVpDictionary_GetArrayByName(dic, "trueNegative");
    m_objTrueNegativeInformation = new FieldInformation( m_objTrueNegative );
    m_objTruePositive = WrappingProxy.CVpDictionary_GetArrayByName(dic, "truePositive");
    m_objTruePositiveInformation = new FieldInformation( m_objTruePositive );
    // m_init and m_dic are assigned only after every lookup and FieldInformation construction has
    // returned, so an exception above leaves both at their previous values.
    m_init = true;
    m_dic = dic;
  }

  /// <summary>
  /// Guard shared by every accessor and information property; only SetInterface with a non-zero
  /// handle sets the flag to true.
  /// </summary>
  internal void CheckInit() { if( !m_init ) { throw new System.Exception("Measurement not available."); } }
  /// <summary>
  /// A return of 0 from the native write counts as failure and is raised as
  /// InvalidOperationException carrying the library's last error text.
  /// </summary>
  public void Write( string pathName ) { if( WrappingProxy.CVpDictionary_Write( m_dic, pathName ) == 0 ) {
throw new InvalidOperationException( Data.GetLastError() );
} }
  /// <summary>
  /// The dictionary is tagged with this class name and is bound only after a successful read, so a
  /// failed read throws before any object is returned to the caller.
  /// </summary>
  public static SegmentationMetricsImageMsr Read( string pathName ) { SegmentationMetricsImageMsr obj = new SegmentationMetricsImageMsr(); IntPtr dic = WrappingProxy.CVpDictionary_New("SegmentationMetricsImageMsr"); if( WrappingProxy.CVpDictionary_Read( dic, pathName ) == 0 ) { throw new InvalidOperationException( Data.GetLastError() ); } obj.SetInterface( dic ); return obj; }
  /// <summary>
  /// Convert the measure to a DataFrameView
  /// </summary>
  /// The resulting DataFrameView is composed of the following columns in order:
  /// time (int), accuracy (double), dice (double), falseNegative (uint), falsePositive (uint), 
  /// jaccard (double), panopticQuality (double), precision (double), sensitivity (double), specificity (double), 
  /// trueNegative (uint), truePositive (uint), 
  public IOLink.DataFrameView ToDataFrame() {
    // Get the type of all the columns
    string[] columnNames = {};
    // Empty column names and types with a 0 x 0 size allocate an empty frame; the native
    // conversion below fills it from the dictionary.
    IOLink.DataType[] columnTypes = {};
    DataFrameView view = DataFrameViewFactory.Allocate(
      new IOLink.Vector2u64( 0, 0 ),
      columnNames, columnTypes
    );
    // The native handle of the managed view lets the native call write into the same frame object
    // that this method returns.
    System.Runtime.InteropServices.HandleRef viewCptr = IOLink.DataFrameView.getCPtr(view);
// Convert the columns desired as Key
    string[] keys = {
      "time",
    };
    // Passing "time" as the key makes each row one time index, the same key the per-metric
    // accessors take.
    WrappingProxy.CVpDictionary_ToDataFrame(m_dic, viewCptr.Handle, keys);
    // Failure is reported through the global error flag rather than a return value, so this check
    // has to follow the conversion call directly.
    if( WrappingProxy.CVpError_Failed() ) {
      throw new InvalidOperationException( ImageDev.Data.GetLastError() );
    }
    return view;
  }
  /// <summary>
  /// Metadata for the accuracy array; it is available only after the dictionary is bound.
  /// </summary>
  public FieldInformation accuracyInformation { get { CheckInit(); return m_objAccuracyInformation; } }
  /// <summary>
  /// Global model (class-agnostic). Equal to ((TP + TN) / (TP + TN + FP + FN))
  /// </summary>
  public double accuracy( int time ) {
    // Each accessor follows the same steps: check binding, build a one-element key from time, read
    // the array, then test the error flag. For example, accuracy(3) reads the accuracy array at
    // key {3}.
    CheckInit();
    long[] keyArr = {
        time,
    };
    double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objAccuracy, keyArr, false );
    // Any native error flagged by the read surfaces as ArgumentException, which treats the time
    // key as the bad argument.
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation diceInformation { get { CheckInit(); return m_objDiceInformation; } }
  /// <summary>
  /// Equal to ((2 * TP) / (2 * TP + FP + FN)).
  /// </summary>
  public double dice( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Read with the double getter, like every other ratio metric in this class.
    double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objDice, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation falseNegativeInformation { get { CheckInit(); return m_objFalseNegativeInformation; } }
  /// <summary>
  /// Per-label FN rates. What Tensorflow calls a "False Negative".
  /// </summary>
  public ulong falseNegative( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Counts use the unsigned integer getter and return ulong, unlike the ratio metrics, which
    // return double.
    ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objFalseNegative, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation falsePositiveInformation { get { CheckInit(); return m_objFalsePositiveInformation; } }
  /// <summary>
  /// Per-label FP rates. What Tensorflow calls a "False Positive".
  /// </summary>
  public ulong falsePositive( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Same unsigned read as falseNegative, but from the false-positive array.
    ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objFalsePositive, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation jaccardInformation { get { CheckInit(); return m_objJaccardInformation; } }
  /// <summary>
  /// Same as dice but Jaccard = dice / (2 - dice). Is a similar indicator (no bias).
  /// </summary>
  public double jaccard( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // The value comes straight from the stored jaccard array; it is not recomputed from dice here.
    double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objJaccard, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation panopticQualityInformation { get { CheckInit(); return m_objPanopticQualityInformation; } }
  /// <summary>
  /// Panoptic Quality for panoptic segmentation tasks.
  /// </summary>
  public double panopticQuality( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Read from its own array by the same time key as the other metrics.
    double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objPanopticQuality, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation precisionInformation { get { CheckInit(); return m_objPrecisionInformation; } }
  /// <summary>
  /// Per-label precision. Equal to TP / (FP + TP).
  /// </summary>
  public double precision( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Stored per time index like the rest; no division happens on the managed side.
    double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objPrecision, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation sensitivityInformation { get { CheckInit(); return m_objSensitivityInformation; } }
  /// <summary>
  /// Per-label sensitivity. Equal to TP / (TP + FN). What Tensorflow and many other packages call "recall".
  /// </summary>
  public double sensitivity( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Read from the sensitivity array; the ratio in the summary is not recomputed here.
    double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objSensitivity, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation specificityInformation { get { CheckInit(); return m_objSpecificityInformation; } }
  /// <summary>
  /// Per-label specificity. Equal to TN / (TN + FP).
  /// </summary>
  public double specificity( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Also read as a stored double; a zero denominator in the summary's formula is never evaluated
    // on this side.
    double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objSpecificity, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation trueNegativeInformation { get { CheckInit(); return m_objTrueNegativeInformation; } }
  /// <summary>
  /// Per-label TN rates. What Tensorflow calls a "True Negative".
  /// </summary>
  public ulong trueNegative( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Unsigned count read by the same time key; the error flag is checked before the value is
    // returned.
    ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objTrueNegative, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
  public FieldInformation truePositiveInformation { get { CheckInit(); return m_objTruePositiveInformation; } }
  /// <summary>
  /// Per-label TP rates. What Tensorflow calls a "True Positive".
  /// </summary>
  public ulong truePositive( int time ) {
    CheckInit();
    long[] keyArr = {
        time,
    };
    // Unsigned count for the last metric; it fails through the same ArgumentException path as the
    // other accessors.
    ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objTruePositive, keyArr, false );
    if( WrappingProxy.CVpError_Failed() ) { throw new System.ArgumentException( Data.GetLastError() ); }
    return value;
  }
}
}
