
/*
 * Exposes a catalogue of measurement descriptor objects through static read-only properties on
 * NativeMeasurements. Each property builds a new instance of its own Info type on every read,
 * using that type's parameterless constructor. The class keeps no field, cache or other state, so
 * reads do not depend on one another or on call order. All builds the full list by reading each
 * property named in its array initializer and widening each result to MsrInfo, so every call
 * returns a new array of new objects. A property added here reaches All only if its name is also
 * typed into that initializer.
 */
namespace ImageDev;

/// <summary>
/// Factory for all measurement metadata objects.
/// Each property returns a new instance of one measurement (e.g. <c>Area2dInfo</c>).
/// </summary>
public class NativeMeasurements
{
    /// <summary>
    /// Because the constructor is internal, code outside the assembly cannot create or derive from
    /// NativeMeasurements. Every member is static, so no instance is ever needed to reach the
    /// catalogue. The class is not declared static, so code in the same assembly can still
    /// construct it, but an instance exposes nothing extra.
    /// </summary>
    internal NativeMeasurements() { }

    /// <summary>
    /// Each getter is expression-bodied and has no setter, so every read of
    /// NativeMeasurements.Area2d runs new Area2dInfo() again. Two reads give two separate values,
    /// and changes made to one never show in the next read. Keep a local reference when the same
    /// object must be reused across steps.
    /// </summary>
    public static Area2dInfo Area2d => new Area2dInfo();
    /// <summary>
    /// The declared return type is the concrete Info type rather than MsrInfo, so a caller reading
    /// one property gets that type's own members without a cast. Only All widens the values to
    /// MsrInfo, which compiles only while each Info type converts implicitly to MsrInfo.
    /// </summary>
    public static BorderPixelCountInfo BorderPixelCount => new BorderPixelCountInfo();
    /// <summary>
    /// Every property here relies on its Info type keeping an accessible parameterless constructor.
    /// If one of those types came to require constructor arguments, this file would stop compiling
    /// at that property's line.
    /// </summary>
    public static Area3dInfo Area3d => new Area3dInfo();
    public static VolumeFractionInfo VolumeFraction => new VolumeFractionInfo();
    /// <summary>
    /// BarycenterX, BarycenterY and BarycenterZ are one axis triple in X, Y, Z order, as are the
    /// other per-axis groups in this file. The axis is fixed by which property is read, not by an
    /// argument; GrayBarycenterX to GrayBarycenterZ further down repeat the same pattern.
    /// </summary>
    public static BarycenterXInfo BarycenterX => new BarycenterXInfo();
    public static BarycenterYInfo BarycenterY => new BarycenterYInfo();
    public static BarycenterZInfo BarycenterZ => new BarycenterZInfo();
    /// <summary>
    /// The Moment group has six getters: three whose names end in the digit 2 and a single axis,
    /// then the XY, XZ and YZ pairs. The GrayMoment group that follows mirrors it name for name
    /// with the Gray prefix.
    /// </summary>
    public static Moment2XInfo Moment2X => new Moment2XInfo();
    public static Moment2YInfo Moment2Y => new Moment2YInfo();
    public static Moment2ZInfo Moment2Z => new Moment2ZInfo();
    public static MomentXYInfo MomentXY => new MomentXYInfo();
    public static MomentXZInfo MomentXZ => new MomentXZInfo();
    public static MomentYZInfo MomentYZ => new MomentYZInfo();
    public static GrayMoment2XInfo GrayMoment2X => new GrayMoment2XInfo();
    public static GrayMoment2YInfo GrayMoment2Y => new GrayMoment2YInfo();
    public static GrayMoment2ZInfo GrayMoment2Z => new GrayMoment2ZInfo();
    public static GrayMomentXYInfo GrayMomentXY => new GrayMomentXYInfo();
    public static GrayMomentXZInfo GrayMomentXZ => new GrayMomentXZInfo();
    public static GrayMomentYZInfo GrayMomentYZ => new GrayMomentYZInfo();
    /// <summary>
    /// The bounding box getters come as two triples: first the names with O before the axis, then
    /// those with D. Each triple runs X, Y, Z.
    /// </summary>
    public static BoundingBoxOXInfo BoundingBoxOX => new BoundingBoxOXInfo();
    public static BoundingBoxOYInfo BoundingBoxOY => new BoundingBoxOYInfo();
    public static BoundingBoxOZInfo BoundingBoxOZ => new BoundingBoxOZInfo();
    public static BoundingBoxDXInfo BoundingBoxDX => new BoundingBoxDXInfo();
    public static BoundingBoxDYInfo BoundingBoxDY => new BoundingBoxDYInfo();
    public static BoundingBoxDZInfo BoundingBoxDZ => new BoundingBoxDZInfo();
    /// <summary>
    /// From here the listing no longer keeps a family together; FeretMax2d and FeretMax3d, for
    /// example, sit far apart. When adding or removing a getter, search by the full family name
    /// rather than scanning its neighbours.
    /// </summary>
    public static Breadth2dInfo Breadth2d => new Breadth2dInfo();
    public static BoundaryPixelCountInfo BoundaryPixelCount => new BoundaryPixelCountInfo();
    public static BorderDistance2dInfo BorderDistance2d => new BorderDistance2dInfo();
    public static Breadth3dInfo Breadth3d => new Breadth3dInfo();
    /// <summary>
    /// The 3d orientation getters come in Phi and Theta pairs. Breadth and Thickness declare Phi
    /// before Theta, while FeretMax and FeretMin further down declare Theta before Phi, so match
    /// them by full name rather than by position.
    /// </summary>
    public static BreadthOrientationPhi3dInfo BreadthOrientationPhi3d => new BreadthOrientationPhi3dInfo();
    public static BreadthOrientationTheta3dInfo BreadthOrientationTheta3d => new BreadthOrientationTheta3dInfo();
    public static Thickness3dInfo Thickness3d => new Thickness3dInfo();
    public static ThicknessOrientationPhi3dInfo ThicknessOrientationPhi3d => new ThicknessOrientationPhi3dInfo();
    public static ThicknessOrientationTheta3dInfo ThicknessOrientationTheta3d => new ThicknessOrientationTheta3dInfo();
    public static EquivalentDiameterInfo EquivalentDiameter => new EquivalentDiameterInfo();
    public static Euler2dInfo Euler2d => new Euler2dInfo();
    public static Euler3dInfo Euler3d => new Euler3dInfo();
    public static Eccentricity2dInfo Eccentricity2d => new Eccentricity2dInfo();
    public static Symmetry2dInfo Symmetry2d => new Symmetry2dInfo();
    /// <summary>
    /// The 2d Feret input and output getters come as X, Y pairs separated by FeretMean2d and
    /// FeretMean3d, so the input pair and the output pair are not adjacent.
    /// </summary>
    public static FeretDiameter2dInfo FeretDiameter2d => new FeretDiameter2dInfo();
    public static FeretRatio2dInfo FeretRatio2d => new FeretRatio2dInfo();
    public static FeretInputX2dInfo FeretInputX2d => new FeretInputX2dInfo();
    public static FeretInputY2dInfo FeretInputY2d => new FeretInputY2dInfo();
    public static FeretMean2dInfo FeretMean2d => new FeretMean2dInfo();
    public static FeretMean3dInfo FeretMean3d => new FeretMean3dInfo();
    public static FeretOutputX2dInfo FeretOutputX2d => new FeretOutputX2dInfo();
    public static FeretOutputY2dInfo FeretOutputY2d => new FeretOutputY2dInfo();
    /// <summary>
    /// FirstPointX, FirstPointY and FirstPointZ form another X, Y, Z triple. Like every getter
    /// here, each one takes no argument and returns a freshly built value.
    /// </summary>
    public static FirstPointXInfo FirstPointX => new FirstPointXInfo();
    public static FirstPointYInfo FirstPointY => new FirstPointYInfo();
    public static FirstPointZInfo FirstPointZ => new FirstPointZInfo();
    public static GrayBarycenterXInfo GrayBarycenterX => new GrayBarycenterXInfo();
    public static GrayBarycenterYInfo GrayBarycenterY => new GrayBarycenterYInfo();
    public static GrayBarycenterZInfo GrayBarycenterZ => new GrayBarycenterZInfo();
    /// <summary>
    /// The Intensity getters are spread across the listing rather than grouped. IntensityCount,
    /// Maximum, Mean, Majority, Median and Minimum are declared around here. StandardDeviation,
    /// Integral and SquareIntegral come a few lines later, after the orientation, perimeter,
    /// circularity, sphericity and side length getters.
    /// </summary>
    public static IntensityCountInfo IntensityCount => new IntensityCountInfo();
    public static FeretMax2dInfo FeretMax2d => new FeretMax2dInfo();
    public static FeretMaxOrientation2dInfo FeretMaxOrientation2d => new FeretMaxOrientation2dInfo();
    public static IntensityMaximumInfo IntensityMaximum => new IntensityMaximumInfo();
    public static IntensityMeanInfo IntensityMean => new IntensityMeanInfo();
    public static IntensityMajorityInfo IntensityMajority => new IntensityMajorityInfo();
    public static IntensityMedianInfo IntensityMedian => new IntensityMedianInfo();
    public static IntensityMinimumInfo IntensityMinimum => new IntensityMinimumInfo();
    public static HoleCount2dInfo HoleCount2d => new HoleCount2dInfo();
    public static Orientation2dInfo Orientation2d => new Orientation2dInfo();
    public static CroftonPerimeter2dInfo CroftonPerimeter2d => new CroftonPerimeter2dInfo();
    public static InverseCircularity2dInfo InverseCircularity2d => new InverseCircularity2dInfo();
    public static InverseSphericity3dInfo InverseSphericity3d => new InverseSphericity3dInfo();
    public static SideLength2dInfo SideLength2d => new SideLength2dInfo();
    public static IntensityStandardDeviationInfo IntensityStandardDeviation => new IntensityStandardDeviationInfo();
    public static IntensityIntegralInfo IntensityIntegral => new IntensityIntegralInfo();
    public static IntensitySquareIntegralInfo IntensitySquareIntegral => new IntensitySquareIntegralInfo();
    public static Volume3dInfo Volume3d => new Volume3dInfo();
    public static FeretMin2dInfo FeretMin2d => new FeretMin2dInfo();
    public static FeretMinOrientation2dInfo FeretMinOrientation2d => new FeretMinOrientation2dInfo();
    public static Rugosity2dInfo Rugosity2d => new Rugosity2dInfo();
    public static InsideLength2dInfo InsideLength2d => new InsideLength2dInfo();
    /// <summary>
    /// The Polygone, Convex, Rectangle and Inside getters are interleaved rather than grouped by
    /// prefix. The Rectangle getters do form one unbroken run of CenterX2d, CenterY2d, Length2d,
    /// Width2d and Orientation2d.
    /// </summary>
    public static PolygoneArea2dInfo PolygoneArea2d => new PolygoneArea2dInfo();
    public static SmoothCircleDifference2dInfo SmoothCircleDifference2d => new SmoothCircleDifference2dInfo();
    public static EnclosingCircleDifference2dInfo EnclosingCircleDifference2d => new EnclosingCircleDifference2dInfo();
    public static ConvexArea2dInfo ConvexArea2d => new ConvexArea2dInfo();
    public static PolygonePerimeter2dInfo PolygonePerimeter2d => new PolygonePerimeter2dInfo();
    public static ConvexPerimeter2dInfo ConvexPerimeter2d => new ConvexPerimeter2dInfo();
    public static PolygoneHoleCount2dInfo PolygoneHoleCount2d => new PolygoneHoleCount2dInfo();
    public static RectangleCenterX2dInfo RectangleCenterX2d => new RectangleCenterX2dInfo();
    public static RectangleCenterY2dInfo RectangleCenterY2d => new RectangleCenterY2dInfo();
    public static RectangleLength2dInfo RectangleLength2d => new RectangleLength2dInfo();
    public static RectangleWidth2dInfo RectangleWidth2d => new RectangleWidth2dInfo();
    public static RectangleOrientation2dInfo RectangleOrientation2d => new RectangleOrientation2dInfo();
    public static InsideCenterX2dInfo InsideCenterX2d => new InsideCenterX2dInfo();
    public static InsideCenterY2dInfo InsideCenterY2d => new InsideCenterY2dInfo();
    /// <summary>
    /// NeighborCount and PixelCount are plain getters like all the others. Nothing in this file
    /// computes a measurement value; each getter only builds its Info object.
    /// </summary>
    public static NeighborCountInfo NeighborCount => new NeighborCountInfo();
    public static PixelCountInfo PixelCount => new PixelCountInfo();
    public static EnclosingEllipseDifference2dInfo EnclosingEllipseDifference2d => new EnclosingEllipseDifference2dInfo();
    /// <summary>
    /// The four orientation getters are declared as 1Theta, 3Theta, 1Phi, 3Phi, which groups them
    /// by angle name before index. The Eigenvector getters below group by index first.
    /// </summary>
    public static Orientation1Theta3dInfo Orientation1Theta3d => new Orientation1Theta3dInfo();
    public static Orientation3Theta3dInfo Orientation3Theta3d => new Orientation3Theta3dInfo();
    public static Orientation1Phi3dInfo Orientation1Phi3d => new Orientation1Phi3dInfo();
    public static Orientation3Phi3dInfo Orientation3Phi3d => new Orientation3Phi3dInfo();
    /// <summary>
    /// The Eigenvalue getters run in descending index order, 3 then 2 then 1. The Eigenvector
    /// getters that follow keep that index order and expand each index into an X, Y, Z triple,
    /// giving nine Eigenvector getters.
    /// </summary>
    public static Eigenvalue3Info Eigenvalue3 => new Eigenvalue3Info();
    public static Eigenvalue2Info Eigenvalue2 => new Eigenvalue2Info();
    public static Eigenvalue1Info Eigenvalue1 => new Eigenvalue1Info();
    public static Eigenvector3XInfo Eigenvector3X => new Eigenvector3XInfo();
    public static Eigenvector3YInfo Eigenvector3Y => new Eigenvector3YInfo();
    public static Eigenvector3ZInfo Eigenvector3Z => new Eigenvector3ZInfo();
    public static Eigenvector2XInfo Eigenvector2X => new Eigenvector2XInfo();
    public static Eigenvector2YInfo Eigenvector2Y => new Eigenvector2YInfo();
    public static Eigenvector2ZInfo Eigenvector2Z => new Eigenvector2ZInfo();
    public static Eigenvector1XInfo Eigenvector1X => new Eigenvector1XInfo();
    public static Eigenvector1YInfo Eigenvector1Y => new Eigenvector1YInfo();
    public static Eigenvector1ZInfo Eigenvector1Z => new Eigenvector1ZInfo();
    /// <summary>
    /// The Extent getters give each index a Min then a Max, from index 3 down to 1. These names
    /// place Min or Max before the index, as in ExtentMin3, whereas the GrayExtent names place the
    /// index first, as in GrayExtent3Min. A text search for one spelling will not find the other.
    /// </summary>
    public static ExtentMin3Info ExtentMin3 => new ExtentMin3Info();
    public static ExtentMax3Info ExtentMax3 => new ExtentMax3Info();
    public static ExtentMin2Info ExtentMin2 => new ExtentMin2Info();
    public static ExtentMax2Info ExtentMax2 => new ExtentMax2Info();
    public static ExtentMin1Info ExtentMin1 => new ExtentMin1Info();
    public static ExtentMax1Info ExtentMax1 => new ExtentMax1Info();
    /// <summary>
    /// Anisotropy, Elongation and Flatness3d close the non-gray eigen block. GrayAnisotropy,
    /// GrayElongation and GrayFlatness3d close the gray block in the same order.
    /// </summary>
    public static AnisotropyInfo Anisotropy => new AnisotropyInfo();
    public static ElongationInfo Elongation => new ElongationInfo();
    public static Flatness3dInfo Flatness3d => new Flatness3dInfo();
    /// <summary>
    /// The Gray eigen block repeats the Eigenvalue and Eigenvector blocks one for one with a Gray
    /// prefix, in the same descending index order and the same X, Y, Z order within each index.
    /// </summary>
    public static GrayEigenvalue3Info GrayEigenvalue3 => new GrayEigenvalue3Info();
    public static GrayEigenvalue2Info GrayEigenvalue2 => new GrayEigenvalue2Info();
    public static GrayEigenvalue1Info GrayEigenvalue1 => new GrayEigenvalue1Info();
    public static GrayEigenvector3XInfo GrayEigenvector3X => new GrayEigenvector3XInfo();
    public static GrayEigenvector3YInfo GrayEigenvector3Y => new GrayEigenvector3YInfo();
    public static GrayEigenvector3ZInfo GrayEigenvector3Z => new GrayEigenvector3ZInfo();
    public static GrayEigenvector2XInfo GrayEigenvector2X => new GrayEigenvector2XInfo();
    public static GrayEigenvector2YInfo GrayEigenvector2Y => new GrayEigenvector2YInfo();
    public static GrayEigenvector2ZInfo GrayEigenvector2Z => new GrayEigenvector2ZInfo();
    public static GrayEigenvector1XInfo GrayEigenvector1X => new GrayEigenvector1XInfo();
    public static GrayEigenvector1YInfo GrayEigenvector1Y => new GrayEigenvector1YInfo();
    public static GrayEigenvector1ZInfo GrayEigenvector1Z => new GrayEigenvector1ZInfo();
    /// <summary>
    /// The GrayExtent getters also run from index 3 down to 1 with Min before Max, matching the
    /// Extent ordering despite the different name layout.
    /// </summary>
    public static GrayExtent3MinInfo GrayExtent3Min => new GrayExtent3MinInfo();
    public static GrayExtent3MaxInfo GrayExtent3Max => new GrayExtent3MaxInfo();
    public static GrayExtent2MinInfo GrayExtent2Min => new GrayExtent2MinInfo();
    public static GrayExtent2MaxInfo GrayExtent2Max => new GrayExtent2MaxInfo();
    public static GrayExtent1MinInfo GrayExtent1Min => new GrayExtent1MinInfo();
    public static GrayExtent1MaxInfo GrayExtent1Max => new GrayExtent1MaxInfo();
    public static GrayAnisotropyInfo GrayAnisotropy => new GrayAnisotropyInfo();
    public static GrayElongationInfo GrayElongation => new GrayElongationInfo();
    public static GrayFlatness3dInfo GrayFlatness3d => new GrayFlatness3dInfo();
    public static VoxelFaceArea3dInfo VoxelFaceArea3d => new VoxelFaceArea3dInfo();
    /// <summary>
    /// FeretMax3d and FeretMin3d are each followed by their Theta and Phi orientation getters.
    /// Their matching input and output coordinate getters are declared separately, in the closing
    /// run of the file.
    /// </summary>
    public static FeretMax3dInfo FeretMax3d => new FeretMax3dInfo();
    public static FeretMaxOrientationTheta3dInfo FeretMaxOrientationTheta3d => new FeretMaxOrientationTheta3dInfo();
    public static FeretMaxOrientationPhi3dInfo FeretMaxOrientationPhi3d => new FeretMaxOrientationPhi3dInfo();
    public static FeretMin3dInfo FeretMin3d => new FeretMin3dInfo();
    public static FeretMinOrientationTheta3dInfo FeretMinOrientationTheta3d => new FeretMinOrientationTheta3dInfo();
    public static FeretMinOrientationPhi3dInfo FeretMinOrientationPhi3d => new FeretMinOrientationPhi3dInfo();
    public static FeretRatio3dInfo FeretRatio3d => new FeretRatio3dInfo();
    public static IntegralTotalCurvatureInfo IntegralTotalCurvature => new IntegralTotalCurvatureInfo();
    public static IntegralMeanCurvatureInfo IntegralMeanCurvature => new IntegralMeanCurvatureInfo();
    /// <summary>
    /// The co-occurrence block starts with DirX, DirY and PixelCount, followed by thirteen base
    /// getters in the order Asm, Con, Cor, Ssv, Idm, Sav, Sva, Sen, Ent, Dva, Den, Ic1, Ic2.
    /// </summary>
    public static CooccurrenceDirXInfo CooccurrenceDirX => new CooccurrenceDirXInfo();
    public static CooccurrenceDirYInfo CooccurrenceDirY => new CooccurrenceDirYInfo();
    public static CooccurrencePixelCountInfo CooccurrencePixelCount => new CooccurrencePixelCountInfo();
    public static CooccurrenceAsmInfo CooccurrenceAsm => new CooccurrenceAsmInfo();
    public static CooccurrenceConInfo CooccurrenceCon => new CooccurrenceConInfo();
    public static CooccurrenceCorInfo CooccurrenceCor => new CooccurrenceCorInfo();
    public static CooccurrenceSsvInfo CooccurrenceSsv => new CooccurrenceSsvInfo();
    public static CooccurrenceIdmInfo CooccurrenceIdm => new CooccurrenceIdmInfo();
    public static CooccurrenceSavInfo CooccurrenceSav => new CooccurrenceSavInfo();
    public static CooccurrenceSvaInfo CooccurrenceSva => new CooccurrenceSvaInfo();
    public static CooccurrenceSenInfo CooccurrenceSen => new CooccurrenceSenInfo();
    public static CooccurrenceEntInfo CooccurrenceEnt => new CooccurrenceEntInfo();
    public static CooccurrenceDvaInfo CooccurrenceDva => new CooccurrenceDvaInfo();
    public static CooccurrenceDenInfo CooccurrenceDen => new CooccurrenceDenInfo();
    public static CooccurrenceIc1Info CooccurrenceIc1 => new CooccurrenceIc1Info();
    public static CooccurrenceIc2Info CooccurrenceIc2 => new CooccurrenceIc2Info();
    /// <summary>
    /// From here each of the thirteen base names gets a Mean, Stddev and Range triple, in the same
    /// order as the base getters, which makes thirty-nine getters in all. A base name added to this
    /// pattern needs four getters here and four entries in All.
    /// </summary>
    public static CooccurrenceMeanAsmInfo CooccurrenceMeanAsm => new CooccurrenceMeanAsmInfo();
    public static CooccurrenceStddevAsmInfo CooccurrenceStddevAsm => new CooccurrenceStddevAsmInfo();
    public static CooccurrenceRangeAsmInfo CooccurrenceRangeAsm => new CooccurrenceRangeAsmInfo();
    public static CooccurrenceMeanConInfo CooccurrenceMeanCon => new CooccurrenceMeanConInfo();
    public static CooccurrenceStddevConInfo CooccurrenceStddevCon => new CooccurrenceStddevConInfo();
    public static CooccurrenceRangeConInfo CooccurrenceRangeCon => new CooccurrenceRangeConInfo();
    public static CooccurrenceMeanCorInfo CooccurrenceMeanCor => new CooccurrenceMeanCorInfo();
    public static CooccurrenceStddevCorInfo CooccurrenceStddevCor => new CooccurrenceStddevCorInfo();
    public static CooccurrenceRangeCorInfo CooccurrenceRangeCor => new CooccurrenceRangeCorInfo();
    public static CooccurrenceMeanSsvInfo CooccurrenceMeanSsv => new CooccurrenceMeanSsvInfo();
    public static CooccurrenceStddevSsvInfo CooccurrenceStddevSsv => new CooccurrenceStddevSsvInfo();
    public static CooccurrenceRangeSsvInfo CooccurrenceRangeSsv => new CooccurrenceRangeSsvInfo();
    public static CooccurrenceMeanIdmInfo CooccurrenceMeanIdm => new CooccurrenceMeanIdmInfo();
    public static CooccurrenceStddevIdmInfo CooccurrenceStddevIdm => new CooccurrenceStddevIdmInfo();
    public static CooccurrenceRangeIdmInfo CooccurrenceRangeIdm => new CooccurrenceRangeIdmInfo();
    public static CooccurrenceMeanSavInfo CooccurrenceMeanSav => new CooccurrenceMeanSavInfo();
    public static CooccurrenceStddevSavInfo CooccurrenceStddevSav => new CooccurrenceStddevSavInfo();
    public static CooccurrenceRangeSavInfo CooccurrenceRangeSav => new CooccurrenceRangeSavInfo();
    public static CooccurrenceMeanSvaInfo CooccurrenceMeanSva => new CooccurrenceMeanSvaInfo();
    public static CooccurrenceStddevSvaInfo CooccurrenceStddevSva => new CooccurrenceStddevSvaInfo();
    public static CooccurrenceRangeSvaInfo CooccurrenceRangeSva => new CooccurrenceRangeSvaInfo();
    public static CooccurrenceMeanSenInfo CooccurrenceMeanSen => new CooccurrenceMeanSenInfo();
    public static CooccurrenceStddevSenInfo CooccurrenceStddevSen => new CooccurrenceStddevSenInfo();
    public static CooccurrenceRangeSenInfo CooccurrenceRangeSen => new CooccurrenceRangeSenInfo();
    public static CooccurrenceMeanEntInfo CooccurrenceMeanEnt => new CooccurrenceMeanEntInfo();
    public static CooccurrenceStddevEntInfo CooccurrenceStddevEnt => new CooccurrenceStddevEntInfo();
    public static CooccurrenceRangeEntInfo CooccurrenceRangeEnt => new CooccurrenceRangeEntInfo();
    public static CooccurrenceMeanDvaInfo CooccurrenceMeanDva => new CooccurrenceMeanDvaInfo();
    public static CooccurrenceStddevDvaInfo CooccurrenceStddevDva => new CooccurrenceStddevDvaInfo();
    public static CooccurrenceRangeDvaInfo CooccurrenceRangeDva => new CooccurrenceRangeDvaInfo();
    public static CooccurrenceMeanDenInfo CooccurrenceMeanDen => new CooccurrenceMeanDenInfo();
    public static CooccurrenceStddevDenInfo CooccurrenceStddevDen => new CooccurrenceStddevDenInfo();
    public static CooccurrenceRangeDenInfo CooccurrenceRangeDen => new CooccurrenceRangeDenInfo();
    public static CooccurrenceMeanIc1Info CooccurrenceMeanIc1 => new CooccurrenceMeanIc1Info();
    public static CooccurrenceStddevIc1Info CooccurrenceStddevIc1 => new CooccurrenceStddevIc1Info();
    public static CooccurrenceRangeIc1Info CooccurrenceRangeIc1 => new CooccurrenceRangeIc1Info();
    public static CooccurrenceMeanIc2Info CooccurrenceMeanIc2 => new CooccurrenceMeanIc2Info();
    public static CooccurrenceStddevIc2Info CooccurrenceStddevIc2 => new CooccurrenceStddevIc2Info();
    public static CooccurrenceRangeIc2Info CooccurrenceRangeIc2 => new CooccurrenceRangeIc2Info();
    /// <summary>
    /// The Histogram getters are declared as Mean, StandardDeviation, Variance, Skewness, Kurtosis
    /// and Peak. Then come the fixed quantiles 10, 25, 50, 75 and 90, and finally QuantileR1 to
    /// QuantileR6.
    /// </summary>
    public static HistogramMeanInfo HistogramMean => new HistogramMeanInfo();
    public static HistogramStandardDeviationInfo HistogramStandardDeviation => new HistogramStandardDeviationInfo();
    public static HistogramVarianceInfo HistogramVariance => new HistogramVarianceInfo();
    public static HistogramSkewnessInfo HistogramSkewness => new HistogramSkewnessInfo();
    public static HistogramKurtosisInfo HistogramKurtosis => new HistogramKurtosisInfo();
    public static HistogramPeakInfo HistogramPeak => new HistogramPeakInfo();
    public static HistogramQuantile10Info HistogramQuantile10 => new HistogramQuantile10Info();
    public static HistogramQuantile25Info HistogramQuantile25 => new HistogramQuantile25Info();
    public static HistogramQuantile50Info HistogramQuantile50 => new HistogramQuantile50Info();
    public static HistogramQuantile75Info HistogramQuantile75 => new HistogramQuantile75Info();
    public static HistogramQuantile90Info HistogramQuantile90 => new HistogramQuantile90Info();
    public static HistogramQuantileR1Info HistogramQuantileR1 => new HistogramQuantileR1Info();
    public static HistogramQuantileR2Info HistogramQuantileR2 => new HistogramQuantileR2Info();
    public static HistogramQuantileR3Info HistogramQuantileR3 => new HistogramQuantileR3Info();
    public static HistogramQuantileR4Info HistogramQuantileR4 => new HistogramQuantileR4Info();
    public static HistogramQuantileR5Info HistogramQuantileR5 => new HistogramQuantileR5Info();
    public static HistogramQuantileR6Info HistogramQuantileR6 => new HistogramQuantileR6Info();
    /// <summary>
    /// The closing run covers FeretMax, FeretMin, Breadth and Thickness 3d coordinates. Each family
    /// has an Input X, Y, Z triple followed by an Output X, Y, Z triple, giving six getters per
    /// family and twenty-four in the run.
    /// </summary>
    public static FeretMaxInputX3dInfo FeretMaxInputX3d => new FeretMaxInputX3dInfo();
    public static FeretMaxInputY3dInfo FeretMaxInputY3d => new FeretMaxInputY3dInfo();
    public static FeretMaxInputZ3dInfo FeretMaxInputZ3d => new FeretMaxInputZ3dInfo();
    public static FeretMaxOutputX3dInfo FeretMaxOutputX3d => new FeretMaxOutputX3dInfo();
    public static FeretMaxOutputY3dInfo FeretMaxOutputY3d => new FeretMaxOutputY3dInfo();
    public static FeretMaxOutputZ3dInfo FeretMaxOutputZ3d => new FeretMaxOutputZ3dInfo();
    public static FeretMinInputX3dInfo FeretMinInputX3d => new FeretMinInputX3dInfo();
    public static FeretMinInputY3dInfo FeretMinInputY3d => new FeretMinInputY3dInfo();
    public static FeretMinInputZ3dInfo FeretMinInputZ3d => new FeretMinInputZ3dInfo();
    public static FeretMinOutputX3dInfo FeretMinOutputX3d => new FeretMinOutputX3dInfo();
    public static FeretMinOutputY3dInfo FeretMinOutputY3d => new FeretMinOutputY3dInfo();
    public static FeretMinOutputZ3dInfo FeretMinOutputZ3d => new FeretMinOutputZ3dInfo();
    public static BreadthInputX3dInfo BreadthInputX3d => new BreadthInputX3dInfo();
    public static BreadthInputY3dInfo BreadthInputY3d => new BreadthInputY3dInfo();
    public static BreadthInputZ3dInfo BreadthInputZ3d => new BreadthInputZ3dInfo();
    public static BreadthOutputX3dInfo BreadthOutputX3d => new BreadthOutputX3dInfo();
    public static BreadthOutputY3dInfo BreadthOutputY3d => new BreadthOutputY3dInfo();
    public static BreadthOutputZ3dInfo BreadthOutputZ3d => new BreadthOutputZ3dInfo();
    public static ThicknessInputX3dInfo ThicknessInputX3d => new ThicknessInputX3dInfo();
    public static ThicknessInputY3dInfo ThicknessInputY3d => new ThicknessInputY3dInfo();
    public static ThicknessInputZ3dInfo ThicknessInputZ3d => new ThicknessInputZ3dInfo();
    public static ThicknessOutputX3dInfo ThicknessOutputX3d => new ThicknessOutputX3dInfo();
    public static ThicknessOutputY3dInfo ThicknessOutputY3d => new ThicknessOutputY3dInfo();
    /// <summary>
    /// All reads each property it lists once per call, so every call allocates one new Info object
    /// per entry plus the array itself. Callers that need the full list repeatedly can keep one
    /// returned array rather than calling All in a loop.
    /// </summary>
    public static ThicknessOutputZ3dInfo ThicknessOutputZ3d => new ThicknessOutputZ3dInfo();

    /// <summary>Returns one instance of every supported measurement.</summary>
    public static MsrInfo[] All() => new MsrInfo[]
    {
        Area2d, BorderPixelCount, Area3d, VolumeFraction, BarycenterX, BarycenterY, BarycenterZ, Moment2X, Moment2Y, Moment2Z, MomentXY, MomentXZ, MomentYZ, GrayMoment2X, GrayMoment2Y, GrayMoment2Z, GrayMomentXY, GrayMomentXZ, GrayMomentYZ, BoundingBoxOX, BoundingBoxOY, BoundingBoxOZ, BoundingBoxDX, BoundingBoxDY, BoundingBoxDZ, Breadth2d, BoundaryPixelCount, BorderDistance2d, Breadth3d, BreadthOrientationPhi3d, BreadthOrientationTheta3d, Thickness3d, ThicknessOrientationPhi3d, ThicknessOrientationTheta3d, EquivalentDiameter, Euler2d, Euler3d, Eccentricity2d, Symmetry2d, FeretDiameter2d, FeretRatio2d, FeretInputX2d, FeretInputY2d, FeretMean2d, FeretMean3d, FeretOutputX2d, FeretOutputY2d, FirstPointX, FirstPointY, FirstPointZ, GrayBarycenterX, GrayBarycenterY, GrayBarycenterZ, IntensityCount, FeretMax2d, FeretMaxOrientation2d, IntensityMaximum, IntensityMean, IntensityMajority, IntensityMedian, IntensityMinimum, HoleCount2d, Orientation2d, CroftonPerimeter2d, InverseCircularity2d, InverseSphericity3d, SideLength2d, IntensityStandardDeviation, IntensityIntegral, IntensitySquareIntegral, Volume3d, FeretMin2d, FeretMinOrientation2d, Rugosity2d, InsideLength2d, PolygoneArea2d, SmoothCircleDifference2d, EnclosingCircleDifference2d, ConvexArea2d, PolygonePerimeter2d, ConvexPerimeter2d, PolygoneHoleCount2d, RectangleCenterX2d, RectangleCenterY2d, RectangleLength2d, RectangleWidth2d, RectangleOrientation2d, InsideCenterX2d, InsideCenterY2d, NeighborCount, PixelCount, EnclosingEllipseDifference2d, Orientation1Theta3d, Orientation3Theta3d, Orientation1Phi3d, Orientation3Phi3d, Eigenvalue3, Eigenvalue2, Eigenvalue1, Eigenvector3X, Eigenvector3Y, Eigenvector3Z, Eigenvector2X, Eigenvector2Y, Eigenvector2Z, Eigenvector1X, Eigenvector1Y, Eigenvector1Z, ExtentMin3, ExtentMax3, ExtentMin2, ExtentMax2, ExtentMin1, ExtentMax1, Anisotropy, Elongation, Flatness3d, GrayEigenvalue3, GrayEigenvalue2, GrayEigenvalue1, GrayEigenvector3X, GrayEigenvector3Y, GrayEigenvector3Z, GrayEigenvector2X, GrayEigenvector2Y, GrayEigenvector2Z, GrayEigenvector1X, GrayEigenvector1Y, GrayEigenvector1Z, GrayExtent3Min, GrayExtent3Max, GrayExtent2Min, GrayExtent2Max, GrayExtent1Min, GrayExtent1Max, GrayAnisotropy, GrayElongation, GrayFlatness3d, VoxelFaceArea3d, FeretMax3d, FeretMaxOrientationTheta3d, FeretMaxOrientationPhi3d, FeretMin3d, FeretMinOrientationTheta3d, FeretMinOrientationPhi3d, FeretRatio3d, IntegralTotalCurvature, IntegralMeanCurvature, CooccurrenceDirX, CooccurrenceDirY, CooccurrencePixelCount, CooccurrenceAsm, CooccurrenceCon, CooccurrenceCor, CooccurrenceSsv, CooccurrenceIdm, CooccurrenceSav, CooccurrenceSva, CooccurrenceSen, CooccurrenceEnt, CooccurrenceDva, CooccurrenceDen, CooccurrenceIc1, CooccurrenceIc2, CooccurrenceMeanAsm, CooccurrenceStddevAsm, CooccurrenceRangeAsm, CooccurrenceMeanCon, CooccurrenceStddevCon, CooccurrenceRangeCon, CooccurrenceMeanCor, CooccurrenceStddevCor, CooccurrenceRangeCor, CooccurrenceMeanSsv, CooccurrenceStddevSsv, CooccurrenceRangeSsv, CooccurrenceMeanIdm, CooccurrenceStddevIdm, CooccurrenceRangeIdm, CooccurrenceMeanSav, CooccurrenceStddevSav, CooccurrenceRangeSav, CooccurrenceMeanSva, CooccurrenceStddevSva, CooccurrenceRangeSva, CooccurrenceMeanSen, CooccurrenceStddevSen, CooccurrenceRangeSen, CooccurrenceMeanEnt, CooccurrenceStddevEnt, CooccurrenceRangeEnt, CooccurrenceMeanDva, CooccurrenceStddevDva, CooccurrenceRangeDva, CooccurrenceMeanDen, CooccurrenceStddevDen, CooccurrenceRangeDen, CooccurrenceMeanIc1, CooccurrenceStddevIc1, CooccurrenceRangeIc1, CooccurrenceMeanIc2, CooccurrenceStddevIc2, CooccurrenceRangeIc2, HistogramMean, HistogramStandardDeviation, HistogramVariance, HistogramSkewness, HistogramKurtosis, HistogramPeak, HistogramQuantile10, HistogramQuantile25, HistogramQuantile50, HistogramQuantile75, HistogramQuantile90, HistogramQuantileR1, HistogramQuantileR2, HistogramQuantileR3, HistogramQuantileR4, HistogramQuantileR5, HistogramQuantileR6, FeretMaxInputX3d, FeretMaxInputY3d, FeretMaxInputZ3d, FeretMaxOutputX3d, FeretMaxOutputY3d, FeretMaxOutputZ3d, FeretMinInputX3d, FeretMinInputY3d, FeretMinInputZ3d, FeretMinOutputX3d, FeretMinOutputY3d, FeretMinOutputZ3d, BreadthInputX3d, BreadthInputY3d, BreadthInputZ3d, BreadthOutputX3d, BreadthOutputY3d, BreadthOutputZ3d, ThicknessInputX3d, ThicknessInputY3d, ThicknessInputZ3d, ThicknessOutputX3d, ThicknessOutputY3d, ThicknessOutputZ3d
    };
}
