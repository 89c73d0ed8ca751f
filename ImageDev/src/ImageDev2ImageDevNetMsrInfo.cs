/*
 * Maps measurement names to factories: each sealed MsrInfo subclass below writes its name into the
 * inherited m_name field when constructed, and overrides the internal Create to build the matching
 * Measurements type from the IntPtr it is given. Apart from that name and the type that Create
 * instantiates, the classes are identical, so adding a measurement means adding one more
 * three-line class in the same shape. No class keeps state beyond m_name, and Create forwards dic
 * untouched, so whether that pointer is valid is decided by the Measurement constructor. Because
 * Create is internal, outside code can construct these Info objects but cannot call Create
 * directly.
 */
using System;

namespace ImageDev {

  /// <summary>
  /// Every class below follows one pattern: the constructor string, the Measurements type named in
  /// Create, and the class name without its Info suffix are the same word, here
  /// FeretMaxOrientationPhi3d. Every pair in this file keeps that match.
  /// </summary>
  public sealed class FeretMaxOrientationPhi3dInfo : MsrInfo {
    /// <summary>
    /// Each call builds a fresh object rather than returning a cached one, so two calls with the
    /// same dic give two separate instances. The result is typed as the base Measurement, not as
    /// the concrete class.
    /// </summary>
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxOrientationPhi3d(dic); }
    /// <summary>
    /// m_name is declared in MsrInfo, not here. It is set once in the constructor, and no member of
    /// this class changes it afterwards.
    /// </summary>
    public FeretMaxOrientationPhi3dInfo() { m_name = "FeretMaxOrientationPhi3d"; }
  }
  /// <summary>
  /// Phi and Theta come as separate classes rather than one class with a parameter, so the angle
  /// component is chosen by which Info type a caller constructs.
  /// </summary>
  public sealed class FeretMaxOrientationTheta3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxOrientationTheta3d(dic); }
    public FeretMaxOrientationTheta3dInfo() { m_name = "FeretMaxOrientationTheta3d"; }
  }
  /// <summary>
  /// First of three axis classes, X, Y and Z, for FeretMaxOutput. The three differ only in the
  /// final letter before the suffix, and that letter must agree in both the string and the created
  /// type.
  /// </summary>
  public sealed class FeretMaxOutputX3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxOutputX3d(dic); }
    public FeretMaxOutputX3dInfo() { m_name = "FeretMaxOutputX3d"; }
  }
  public sealed class FeretMaxOutputY3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxOutputY3d(dic); }
    public FeretMaxOutputY3dInfo() { m_name = "FeretMaxOutputY3d"; }
  }
  /// <summary>
  /// Z completes the FeretMaxOutput triple. As everywhere in the file, nothing here rejects a zero
  /// dic, so what happens with IntPtr.Zero is up to the FeretMaxOutputZ3d constructor.
  /// </summary>
  public sealed class FeretMaxOutputZ3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxOutputZ3d(dic); }
    public FeretMaxOutputZ3dInfo() { m_name = "FeretMaxOutputZ3d"; }
  }
  /// <summary>
  /// The 2d and 3d suffixes are part of the name string, so FeretMean2d and FeretMean3d register as
  /// two distinct names and create two distinct types.
  /// </summary>
  public sealed class FeretMean2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMean2d(dic); }
    public FeretMean2dInfo() { m_name = "FeretMean2d"; }
  }
  public sealed class FeretMean3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMean3d(dic); }
    public FeretMean3dInfo() { m_name = "FeretMean3d"; }
  }
  /// <summary>
  /// The FeretMin group has 2d and 3d classes, Input and Output axis triples, a 2d orientation
  /// class and Phi/Theta orientation classes, each a separate sealed class.
  /// </summary>
  public sealed class FeretMin2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMin2d(dic); }
    public FeretMin2dInfo() { m_name = "FeretMin2d"; }
  }
  public sealed class FeretMin3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMin3d(dic); }
    public FeretMin3dInfo() { m_name = "FeretMin3d"; }
  }
  /// <summary>
  /// Input X, Y and Z for FeretMin form a triple like the Output one further down. The word Input
  /// or Output appears in both the string and the created type name.
  /// </summary>
  public sealed class FeretMinInputX3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinInputX3d(dic); }
    public FeretMinInputX3dInfo() { m_name = "FeretMinInputX3d"; }
  }
  public sealed class FeretMinInputY3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinInputY3d(dic); }
    public FeretMinInputY3dInfo() { m_name = "FeretMinInputY3d"; }
  }
  public sealed class FeretMinInputZ3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinInputZ3d(dic); }
    public FeretMinInputZ3dInfo() { m_name = "FeretMinInputZ3d"; }
  }
  /// <summary>
  /// FeretMin has a single 2d orientation class, while its 3d orientation is split into the Phi and
  /// Theta classes that follow.
  /// </summary>
  public sealed class FeretMinOrientation2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinOrientation2d(dic); }
    public FeretMinOrientation2dInfo() { m_name = "FeretMinOrientation2d"; }
  }
  /// <summary>
  /// The compiler checks that the type named in Create exists, but it never checks the literal in
  /// the constructor. Renaming a Measurements type therefore means editing both places by hand to
  /// keep the pair matched.
  /// </summary>
  public sealed class FeretMinOrientationPhi3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinOrientationPhi3d(dic); }
    public FeretMinOrientationPhi3dInfo() { m_name = "FeretMinOrientationPhi3d"; }
  }
  public sealed class FeretMinOrientationTheta3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinOrientationTheta3d(dic); }
    public FeretMinOrientationTheta3dInfo() { m_name = "FeretMinOrientationTheta3d"; }
  }
  public sealed class FeretMinOutputX3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinOutputX3d(dic); }
    public FeretMinOutputX3dInfo() { m_name = "FeretMinOutputX3d"; }
  }
  public sealed class FeretMinOutputY3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinOutputY3d(dic); }
    public FeretMinOutputY3dInfo() { m_name = "FeretMinOutputY3d"; }
  }
  public sealed class FeretMinOutputZ3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMinOutputZ3d(dic); }
    public FeretMinOutputZ3dInfo() { m_name = "FeretMinOutputZ3d"; }
  }
  /// <summary>
  /// FeretOutput comes in X and Y only, both with the 2d suffix, unlike the three-axis 3d Output
  /// triples above.
  /// </summary>
  public sealed class FeretOutputX2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretOutputX2d(dic); }
    public FeretOutputX2dInfo() { m_name = "FeretOutputX2d"; }
  }
  public sealed class FeretOutputY2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretOutputY2d(dic); }
    public FeretOutputY2dInfo() { m_name = "FeretOutputY2d"; }
  }
  /// <summary>
  /// FeretRatio, like FeretMean and FeretMin, has one class per dimension suffix.
  /// </summary>
  public sealed class FeretRatio2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretRatio2d(dic); }
    public FeretRatio2dInfo() { m_name = "FeretRatio2d"; }
  }
  public sealed class FeretRatio3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretRatio3d(dic); }
    public FeretRatio3dInfo() { m_name = "FeretRatio3d"; }
  }
  /// <summary>
  /// FirstPoint X, Y and Z carry no 2d or 3d suffix, so the name string is just the base word plus
  /// the axis letter.
  /// </summary>
  public sealed class FirstPointXInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FirstPointX(dic); }
    public FirstPointXInfo() { m_name = "FirstPointX"; }
  }
  public sealed class FirstPointYInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FirstPointY(dic); }
    public FirstPointYInfo() { m_name = "FirstPointY"; }
  }
  public sealed class FirstPointZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FirstPointZ(dic); }
    public FirstPointZInfo() { m_name = "FirstPointZ"; }
  }
  /// <summary>
  /// Flatness3d and GrayFlatness3d further down are separate entries. The Gray prefix is part of
  /// both the name and the type, not a flag.
  /// </summary>
  public sealed class Flatness3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Flatness3d(dic); }
    public Flatness3dInfo() { m_name = "Flatness3d"; }
  }
  /// <summary>
  /// The Gray-prefixed classes start here and run to GrayMomentYZ. Classes follow ordinal order of
  /// their names, which puts digits before letters, as GrayMoment2X before GrayMomentXY shows.
  /// </summary>
  public sealed class GrayAnisotropyInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayAnisotropy(dic); }
    public GrayAnisotropyInfo() { m_name = "GrayAnisotropy"; }
  }
  /// <summary>
  /// GrayBarycenter X, Y and Z follow the same three-class axis pattern as FirstPoint, with no
  /// dimension suffix.
  /// </summary>
  public sealed class GrayBarycenterXInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayBarycenterX(dic); }
    public GrayBarycenterXInfo() { m_name = "GrayBarycenterX"; }
  }
  public sealed class GrayBarycenterYInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayBarycenterY(dic); }
    public GrayBarycenterYInfo() { m_name = "GrayBarycenterY"; }
  }
  public sealed class GrayBarycenterZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayBarycenterZ(dic); }
    public GrayBarycenterZInfo() { m_name = "GrayBarycenterZ"; }
  }
  /// <summary>
  /// Eigenvalue classes are indexed 1, 2 and 3, and the index is part of the name string. For
  /// example, GrayEigenvalue2Info stores GrayEigenvalue2 and creates GrayEigenvalue2.
  /// </summary>
  public sealed class GrayEigenvalue1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvalue1(dic); }
    public GrayEigenvalue1Info() { m_name = "GrayEigenvalue1"; }
  }
  public sealed class GrayEigenvalue2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvalue2(dic); }
    public GrayEigenvalue2Info() { m_name = "GrayEigenvalue2"; }
  }
  public sealed class GrayEigenvalue3Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvalue3(dic); }
    public GrayEigenvalue3Info() { m_name = "GrayEigenvalue3"; }
  }
  /// <summary>
  /// Nine eigenvector classes follow, one for each index 1 to 3 combined with each axis X, Y and Z.
  /// The index comes before the axis letter in every name, as in GrayEigenvector1X.
  /// </summary>
  public sealed class GrayEigenvector1XInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector1X(dic); }
    public GrayEigenvector1XInfo() { m_name = "GrayEigenvector1X"; }
  }
  public sealed class GrayEigenvector1YInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector1Y(dic); }
    public GrayEigenvector1YInfo() { m_name = "GrayEigenvector1Y"; }
  }
  public sealed class GrayEigenvector1ZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector1Z(dic); }
    public GrayEigenvector1ZInfo() { m_name = "GrayEigenvector1Z"; }
  }
  public sealed class GrayEigenvector2XInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector2X(dic); }
    public GrayEigenvector2XInfo() { m_name = "GrayEigenvector2X"; }
  }
  public sealed class GrayEigenvector2YInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector2Y(dic); }
    public GrayEigenvector2YInfo() { m_name = "GrayEigenvector2Y"; }
  }
  public sealed class GrayEigenvector2ZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector2Z(dic); }
    public GrayEigenvector2ZInfo() { m_name = "GrayEigenvector2Z"; }
  }
  public sealed class GrayEigenvector3XInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector3X(dic); }
    public GrayEigenvector3XInfo() { m_name = "GrayEigenvector3X"; }
  }
  public sealed class GrayEigenvector3YInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector3Y(dic); }
    public GrayEigenvector3YInfo() { m_name = "GrayEigenvector3Y"; }
  }
  public sealed class GrayEigenvector3ZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayEigenvector3Z(dic); }
    public GrayEigenvector3ZInfo() { m_name = "GrayEigenvector3Z"; }
  }
  /// <summary>
  /// GrayElongation has no index, no axis letter and no dimension suffix.
  /// </summary>
  public sealed class GrayElongationInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayElongation(dic); }
    public GrayElongationInfo() { m_name = "GrayElongation"; }
  }
  /// <summary>
  /// Six GrayExtent classes pair each index 1 to 3 with Max and Min. Ordinal order puts Max ahead
  /// of Min for each index, because a precedes i.
  /// </summary>
  public sealed class GrayExtent1MaxInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayExtent1Max(dic); }
    public GrayExtent1MaxInfo() { m_name = "GrayExtent1Max"; }
  }
  public sealed class GrayExtent1MinInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayExtent1Min(dic); }
    public GrayExtent1MinInfo() { m_name = "GrayExtent1Min"; }
  }
  public sealed class GrayExtent2MaxInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayExtent2Max(dic); }
    public GrayExtent2MaxInfo() { m_name = "GrayExtent2Max"; }
  }
  public sealed class GrayExtent2MinInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayExtent2Min(dic); }
    public GrayExtent2MinInfo() { m_name = "GrayExtent2Min"; }
  }
  public sealed class GrayExtent3MaxInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayExtent3Max(dic); }
    public GrayExtent3MaxInfo() { m_name = "GrayExtent3Max"; }
  }
  public sealed class GrayExtent3MinInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayExtent3Min(dic); }
    public GrayExtent3MinInfo() { m_name = "GrayExtent3Min"; }
  }
  /// <summary>
  /// Create reads no field, so the string stored in m_name has no effect on which type is built.
  /// Only the type written in Create decides that.
  /// </summary>
  public sealed class GrayFlatness3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayFlatness3d(dic); }
    public GrayFlatness3dInfo() { m_name = "GrayFlatness3d"; }
  }
  /// <summary>
  /// GrayMoment2X, 2Y and 2Z take one axis letter each, while GrayMomentXY, XZ and YZ below take an
  /// axis pair. Both groups have matching unprefixed Moment classes later in the file.
  /// </summary>
  public sealed class GrayMoment2XInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayMoment2X(dic); }
    public GrayMoment2XInfo() { m_name = "GrayMoment2X"; }
  }
  public sealed class GrayMoment2YInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayMoment2Y(dic); }
    public GrayMoment2YInfo() { m_name = "GrayMoment2Y"; }
  }
  public sealed class GrayMoment2ZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayMoment2Z(dic); }
    public GrayMoment2ZInfo() { m_name = "GrayMoment2Z"; }
  }
  /// <summary>
  /// Axis pairs are spelled XY, XZ and YZ, and no class here uses a reversed pair such as YX, so
  /// callers must use these spellings.
  /// </summary>
  public sealed class GrayMomentXYInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayMomentXY(dic); }
    public GrayMomentXYInfo() { m_name = "GrayMomentXY"; }
  }
  public sealed class GrayMomentXZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayMomentXZ(dic); }
    public GrayMomentXZInfo() { m_name = "GrayMomentXZ"; }
  }
  public sealed class GrayMomentYZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.GrayMomentYZ(dic); }
    public GrayMomentYZInfo() { m_name = "GrayMomentYZ"; }
  }
  /// <summary>
  /// The Histogram classes that follow forward dic exactly like the Feret and Gray ones, so nothing
  /// specific to histograms is handled at this level.
  /// </summary>
  public sealed class HistogramKurtosisInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramKurtosis(dic); }
    public HistogramKurtosisInfo() { m_name = "HistogramKurtosis"; }
  }
  public sealed class HistogramMeanInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramMean(dic); }
    public HistogramMeanInfo() { m_name = "HistogramMean"; }
  }
  public sealed class HistogramPeakInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramPeak(dic); }
    public HistogramPeakInfo() { m_name = "HistogramPeak"; }
  }
  /// <summary>
  /// Five fixed quantile classes, 10, 25, 50, 75 and 90, keep the number in the name. Ordinal order
  /// puts Quantile90 before QuantileR1 because digits sort ahead of R.
  /// </summary>
  public sealed class HistogramQuantile10Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantile10(dic); }
    public HistogramQuantile10Info() { m_name = "HistogramQuantile10"; }
  }
  public sealed class HistogramQuantile25Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantile25(dic); }
    public HistogramQuantile25Info() { m_name = "HistogramQuantile25"; }
  }
  public sealed class HistogramQuantile50Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantile50(dic); }
    public HistogramQuantile50Info() { m_name = "HistogramQuantile50"; }
  }
  public sealed class HistogramQuantile75Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantile75(dic); }
    public HistogramQuantile75Info() { m_name = "HistogramQuantile75"; }
  }
  public sealed class HistogramQuantile90Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantile90(dic); }
    public HistogramQuantile90Info() { m_name = "HistogramQuantile90"; }
  }
  /// <summary>
  /// QuantileR1 to QuantileR6 are six further quantile classes, named with R plus a digit rather
  /// than a number like the ones above. Each maps to the Measurements type of the same name.
  /// </summary>
  public sealed class HistogramQuantileR1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantileR1(dic); }
    public HistogramQuantileR1Info() { m_name = "HistogramQuantileR1"; }
  }
  public sealed class HistogramQuantileR2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantileR2(dic); }
    public HistogramQuantileR2Info() { m_name = "HistogramQuantileR2"; }
  }
  public sealed class HistogramQuantileR3Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantileR3(dic); }
    public HistogramQuantileR3Info() { m_name = "HistogramQuantileR3"; }
  }
  public sealed class HistogramQuantileR4Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantileR4(dic); }
    public HistogramQuantileR4Info() { m_name = "HistogramQuantileR4"; }
  }
  public sealed class HistogramQuantileR5Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantileR5(dic); }
    public HistogramQuantileR5Info() { m_name = "HistogramQuantileR5"; }
  }
  public sealed class HistogramQuantileR6Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramQuantileR6(dic); }
    public HistogramQuantileR6Info() { m_name = "HistogramQuantileR6"; }
  }
  /// <summary>
  /// Skewness, StandardDeviation and Variance close the Histogram group and keep its prefix in both
  /// the string and the created type.
  /// </summary>
  public sealed class HistogramSkewnessInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramSkewness(dic); }
    public HistogramSkewnessInfo() { m_name = "HistogramSkewness"; }
  }
  public sealed class HistogramStandardDeviationInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramStandardDeviation(dic); }
    public HistogramStandardDeviationInfo() { m_name = "HistogramStandardDeviation"; }
  }
  public sealed class HistogramVarianceInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HistogramVariance(dic); }
    public HistogramVarianceInfo() { m_name = "HistogramVariance"; }
  }
  /// <summary>
  /// HoleCount2d and PolygoneHoleCount2d are separate registrations with separate created types.
  /// </summary>
  public sealed class HoleCount2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.HoleCount2d(dic); }
    public HoleCount2dInfo() { m_name = "HoleCount2d"; }
  }
  /// <summary>
  /// InsideCenter comes in X and Y with a 2d suffix. The axis letter comes before the suffix, as in
  /// InsideCenterX2d.
  /// </summary>
  public sealed class InsideCenterX2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.InsideCenterX2d(dic); }
    public InsideCenterX2dInfo() { m_name = "InsideCenterX2d"; }
  }
  public sealed class InsideCenterY2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.InsideCenterY2d(dic); }
    public InsideCenterY2dInfo() { m_name = "InsideCenterY2d"; }
  }
  public sealed class InsideLength2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.InsideLength2d(dic); }
    public InsideLength2dInfo() { m_name = "InsideLength2d"; }
  }
  /// <summary>
  /// The two Integral curvature classes have no dimension suffix, like the Intensity group after
  /// them.
  /// </summary>
  public sealed class IntegralMeanCurvatureInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntegralMeanCurvature(dic); }
    public IntegralMeanCurvatureInfo() { m_name = "IntegralMeanCurvature"; }
  }
  public sealed class IntegralTotalCurvatureInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntegralTotalCurvature(dic); }
    public IntegralTotalCurvatureInfo() { m_name = "IntegralTotalCurvature"; }
  }
  /// <summary>
  /// Nine Intensity classes follow, from IntensityCount to IntensityStandardDeviation, each a
  /// one-to-one name and type pair.
  /// </summary>
  public sealed class IntensityCountInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensityCount(dic); }
    public IntensityCountInfo() { m_name = "IntensityCount"; }
  }
  public sealed class IntensityIntegralInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensityIntegral(dic); }
    public IntensityIntegralInfo() { m_name = "IntensityIntegral"; }
  }
  public sealed class IntensityMajorityInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensityMajority(dic); }
    public IntensityMajorityInfo() { m_name = "IntensityMajority"; }
  }
  public sealed class IntensityMaximumInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensityMaximum(dic); }
    public IntensityMaximumInfo() { m_name = "IntensityMaximum"; }
  }
  public sealed class IntensityMeanInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensityMean(dic); }
    public IntensityMeanInfo() { m_name = "IntensityMean"; }
  }
  public sealed class IntensityMedianInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensityMedian(dic); }
    public IntensityMedianInfo() { m_name = "IntensityMedian"; }
  }
  public sealed class IntensityMinimumInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensityMinimum(dic); }
    public IntensityMinimumInfo() { m_name = "IntensityMinimum"; }
  }
  /// <summary>
  /// IntensitySquareIntegral sorts before IntensityStandardDeviation because q precedes t in
  /// ordinal order. The same rule places any new Intensity class.
  /// </summary>
  public sealed class IntensitySquareIntegralInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensitySquareIntegral(dic); }
    public IntensitySquareIntegralInfo() { m_name = "IntensitySquareIntegral"; }
  }
  public sealed class IntensityStandardDeviationInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.IntensityStandardDeviation(dic); }
    public IntensityStandardDeviationInfo() { m_name = "IntensityStandardDeviation"; }
  }
  /// <summary>
  /// InverseCircularity2d and InverseSphericity3d differ in both base word and dimension suffix, so
  /// each needs its own class.
  /// </summary>
  public sealed class InverseCircularity2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.InverseCircularity2d(dic); }
    public InverseCircularity2dInfo() { m_name = "InverseCircularity2d"; }
  }
  public sealed class InverseSphericity3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.InverseSphericity3d(dic); }
    public InverseSphericity3dInfo() { m_name = "InverseSphericity3d"; }
  }
  /// <summary>
  /// The unprefixed Moment classes mirror the Gray moment set: three single-axis and three
  /// axis-pair classes, each creating the Measurements type with the identical name.
  /// </summary>
  public sealed class Moment2XInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Moment2X(dic); }
    public Moment2XInfo() { m_name = "Moment2X"; }
  }
  public sealed class Moment2YInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Moment2Y(dic); }
    public Moment2YInfo() { m_name = "Moment2Y"; }
  }
  public sealed class Moment2ZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Moment2Z(dic); }
    public Moment2ZInfo() { m_name = "Moment2Z"; }
  }
  public sealed class MomentXYInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.MomentXY(dic); }
    public MomentXYInfo() { m_name = "MomentXY"; }
  }
  public sealed class MomentXZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.MomentXZ(dic); }
    public MomentXZInfo() { m_name = "MomentXZ"; }
  }
  public sealed class MomentYZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.MomentYZ(dic); }
    public MomentYZInfo() { m_name = "MomentYZ"; }
  }
  /// <summary>
  /// NeighborCount has no suffix, index or axis, so it is the plainest form of the pattern.
  /// </summary>
  public sealed class NeighborCountInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.NeighborCount(dic); }
    public NeighborCountInfo() { m_name = "NeighborCount"; }
  }
  /// <summary>
  /// Orientation classes put an index digit first and split 3d values into Phi and Theta.
  /// Orientation2d sits between the Orientation1 and Orientation3 pairs because its digit 2 sorts
  /// there.
  /// </summary>
  public sealed class Orientation1Phi3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Orientation1Phi3d(dic); }
    public Orientation1Phi3dInfo() { m_name = "Orientation1Phi3d"; }
  }
  public sealed class Orientation1Theta3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Orientation1Theta3d(dic); }
    public Orientation1Theta3dInfo() { m_name = "Orientation1Theta3d"; }
  }
  public sealed class Orientation2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Orientation2d(dic); }
    public Orientation2dInfo() { m_name = "Orientation2d"; }
  }
  public sealed class Orientation3Phi3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Orientation3Phi3d(dic); }
    public Orientation3Phi3dInfo() { m_name = "Orientation3Phi3d"; }
  }
  public sealed class Orientation3Theta3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Orientation3Theta3d(dic); }
    public Orientation3Theta3dInfo() { m_name = "Orientation3Theta3d"; }
  }
  /// <summary>
  /// PixelCount takes an IntPtr and returns a Measurement the same way as every other class. No
  /// class in this file varies the Create signature.
  /// </summary>
  public sealed class PixelCountInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.PixelCount(dic); }
    public PixelCountInfo() { m_name = "PixelCount"; }
  }
  /// <summary>
  /// The Polygone spelling appears as is in the class, the string and the Measurements type.
  /// Changing only the type name fails to compile unless a type of the new name exists, whereas
  /// changing only the string compiles but leaves the pair mismatched.
  /// </summary>
  public sealed class PolygoneArea2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.PolygoneArea2d(dic); }
    public PolygoneArea2dInfo() { m_name = "PolygoneArea2d"; }
  }
  public sealed class PolygoneHoleCount2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.PolygoneHoleCount2d(dic); }
    public PolygoneHoleCount2dInfo() { m_name = "PolygoneHoleCount2d"; }
  }
  public sealed class PolygonePerimeter2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.PolygonePerimeter2d(dic); }
    public PolygonePerimeter2dInfo() { m_name = "PolygonePerimeter2d"; }
  }
  /// <summary>
  /// There are five Rectangle classes, all 2d: center X and Y, Length, Orientation and Width.
  /// </summary>
  public sealed class RectangleCenterX2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.RectangleCenterX2d(dic); }
    public RectangleCenterX2dInfo() { m_name = "RectangleCenterX2d"; }
  }
  public sealed class RectangleCenterY2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.RectangleCenterY2d(dic); }
    public RectangleCenterY2dInfo() { m_name = "RectangleCenterY2d"; }
  }
  public sealed class RectangleLength2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.RectangleLength2d(dic); }
    public RectangleLength2dInfo() { m_name = "RectangleLength2d"; }
  }
  /// <summary>
  /// RectangleOrientation2d is distinct from Orientation2d above. The Rectangle prefix is part of
  /// both the name and the type.
  /// </summary>
  public sealed class RectangleOrientation2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.RectangleOrientation2d(dic); }
    public RectangleOrientation2dInfo() { m_name = "RectangleOrientation2d"; }
  }
  public sealed class RectangleWidth2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.RectangleWidth2d(dic); }
    public RectangleWidth2dInfo() { m_name = "RectangleWidth2d"; }
  }
  /// <summary>
  /// Rugosity2d, SideLength2d, SmoothCircleDifference2d and Symmetry2d are single 2d classes with
  /// no axis or angle variants in this file.
  /// </summary>
  public sealed class Rugosity2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Rugosity2d(dic); }
    public Rugosity2dInfo() { m_name = "Rugosity2d"; }
  }
  public sealed class SideLength2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.SideLength2d(dic); }
    public SideLength2dInfo() { m_name = "SideLength2d"; }
  }
  public sealed class SmoothCircleDifference2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.SmoothCircleDifference2d(dic); }
    public SmoothCircleDifference2dInfo() { m_name = "SmoothCircleDifference2d"; }
  }
  public sealed class Symmetry2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Symmetry2d(dic); }
    public Symmetry2dInfo() { m_name = "Symmetry2d"; }
  }
  /// <summary>
  /// Thickness3d starts a run of Thickness classes. The bare 3d entry sorts first because the digit
  /// 3 precedes I.
  /// </summary>
  public sealed class Thickness3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Thickness3d(dic); }
    public Thickness3dInfo() { m_name = "Thickness3d"; }
  }
  /// <summary>
  /// ThicknessInput X, Y and Z follow the same three-axis layout as the FeretMin Input triple.
  /// </summary>
  public sealed class ThicknessInputX3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ThicknessInputX3d(dic); }
    public ThicknessInputX3dInfo() { m_name = "ThicknessInputX3d"; }
  }
  public sealed class ThicknessInputY3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ThicknessInputY3d(dic); }
    public ThicknessInputY3dInfo() { m_name = "ThicknessInputY3d"; }
  }
  public sealed class ThicknessInputZ3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ThicknessInputZ3d(dic); }
    public ThicknessInputZ3dInfo() { m_name = "ThicknessInputZ3d"; }
  }
  /// <summary>
  /// ThicknessOrientationPhi3d ends the file. Like every class above it, it is sealed, so its
  /// Create cannot be overridden again and the type it builds is fixed.
  /// </summary>
  public sealed class ThicknessOrientationPhi3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ThicknessOrientationPhi3d(dic); }
    public ThicknessOrientationPhi3dInfo() { m_name = "ThicknessOrientationPhi3d"; }
  }
}
