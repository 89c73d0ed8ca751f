using System;
using System.Collections.Generic;
using System.Text;

namespace ImageDev {

    /// <summary>
    /// Set of Breadth3d measurement attributes calculated for each connected component.
    /// These attributes are calculated by rotating a box over a 3D image.
    /// </summary>
    public sealed class Breadth3d
    {
        /// <summary>
        /// Every instance forwards to the same native state, so changes made through one are seen
        /// through all.
        /// </summary>
        internal Breadth3d() {

        }

        /// <summary>
        /// How many orientations of the box will be tested
        /// </summary>
        public int orientationCount {
            get {
                // Reads the native setting directly; nothing is cached in this object.
                return WrappingProxy.CVpBreadth3dAttributes_GetNumOfAngles();
            }
            set {
                WrappingProxy.CVpBreadth3dAttributes_SetNumOfAngles(value);
            }
        }
    }

    /// <summary>
    /// Set of Cooccurrence measurement attributes calculated for each connected component
    /// </summary>
    public sealed class Cooccurrence
    {
	    /// <summary>
	    /// Holds no state; all properties read and write the shared native cooccurrence settings.
	    /// </summary>
	    internal Cooccurrence() {}

        /// <summary>
        /// The number of pixel offsets that will be used to compute cooccurrence 
        /// </summary>
        public long vectorCount {
            get {
                // The count that AddVector changes, which bounds the valid index for Vector.
                return WrappingProxy.CVpCooccurrenceAttributes_GetNumOfDirection();
            }
            set {
                WrappingProxy.CVpCooccurrenceAttributes_SetNumOfDirection(value);
            }
        }

        /// <summary>
        /// Get a pixel offset used to compute cooccurrence
        /// </summary>
        public float[] Vector(long index) {
            // Returns a new array each call as {x, y}; changing it does not change the stored
            // offset.
            return new float[] {
                WrappingProxy.CVpCooccurrenceAttributes_GetDirectionX(index),
                WrappingProxy.CVpCooccurrenceAttributes_GetDirectionY(index)
                    };
        }

        /// <summary>
        /// Add new pixel offset used to compute cooccurrence
        /// </summary>
        /// <param name="dx">Offset value for horizontal direction</param>
        /// <param name="dy">Offset value for vertical direction</param>
        public void AddVector(int dx, int dy) {
            // Appends one offset; the vector count grows by one.
            WrappingProxy.CVpCooccurrenceAttributes_AddDirection(dx, dy);
        }

        /// <summary>
        /// If true, bin size and intensity range for histogram computation 
        /// will be automatically adjusted.
        /// </summary>
        public bool autoAdjusted {
            get {
                // The native setting is an integer flag where 1 means enabled; any other value
                // reads as false.
                return WrappingProxy.CVpCooccurrenceAttributes_GetAutoMode() ==
                    1;
            }
            set {
                // Booleans are passed to the native side as 1 or 0.
                WrappingProxy.CVpCooccurrenceAttributes_SetAutoMode(value == true
                    ? 1
                    : 0);
            }
        }

        //bin size for cooccurrence matrix computation
        public float binSize {
            get {
                return WrappingProxy.CVpCooccurrenceAttributes_GetBinSize();
            }
            set {
                WrappingProxy.CVpCooccurrenceAttributes_SetBinSize(value);
            }
        }

        /// <summary>
        /// Pixels with this value will be the dimmest considered in histogram
        /// computation. Pixels with a value below minIntensity will be ignored.
        /// When quantile is used, minIntensity is automatically derived from 
        /// 0th quantile of image.
        /// </summary>
        public float minIntensity {
            get {
                return WrappingProxy.CVpCooccurrenceAttributes_GetMinValue();
            }
            set {
                WrappingProxy.CVpCooccurrenceAttributes_SetMinValue(value);
            }
        }

        /// <summary>
        /// Pixels with this value will be the brightest considered in histogram
        /// computation. Pixels with a value above maxIntensity will be ignored 
        /// since the histogram is a one-dimensional representation.
        /// When quantile is used, maxIntensity is automatically derived from
        /// 100th quantile of image.
        /// </summary>
        public float maxIntensity {
            get {
                return WrappingProxy.CVpCooccurrenceAttributes_GetMaxValue();
            }
            set {
                WrappingProxy.CVpCooccurrenceAttributes_SetMaxValue(value);
            }
        }
    }
    /// <summary>
    /// Feret Orientation - Set of Feret2d measurement attributes calculated for each connected
    /// component. These attributes are calculated by rotating a box over a 2D image.
    /// </summary>
    public sealed class Feret2d {
        /// <summary>
        /// Holds no state; all members forward to the shared native Feret2d settings.
        /// </summary>
        internal Feret2d() {

        }

        /// <summary>
        /// How many orientations of the box will be tested
        /// </summary>
        public long orientationCount {
            get {
                return WrappingProxy.CVpFeret2DAttributes_GetNumOfAngles();
            }
            set {
                // Changing the count alone does not recompute the angles; call Resample to
                // regenerate them.
                WrappingProxy.CVpFeret2DAttributes_SetNumOfAngles(value);
            }
        }

        /// <summary>
        /// Get the n-th orientation to use when calculating the Feret2d measurements.
        /// </summary>
        /// <param name="index">The index</param>
        /// <returns>The orientation (in degrees)</returns>
        public float Orientation(long index) {
                return WrappingProxy.CVpFeret2DAttributes_GetAngle(index);
        }

        /// <summary>
        /// Set the n-th orientation to use when calculating the Feret2d measurements.
        /// </summary>
        /// <param name="index">The index</param>
        /// <param name="angle">The orientation (in degrees)</param>
        public void SetOrientation(long index, float angle) {
            WrappingProxy.CVpFeret2DAttributes_SetAngle(index, angle);
        }
        /// <summary>
        /// Regenerate the measurement of rotation angles used to sample the circle
        /// of rotations. The angles are regenerated in the same way that was done
        /// when the calculator was created. This function can be useful if, for
        /// example, the number of angles is changed, going from 18 to 36 angles.
        /// </summary>
        public void Resample() {
            // Regenerates all angles from the current orientation count, so any angle set with
            // SetOrientation is replaced.
            WrappingProxy.CVpFeret2DAttributes_Resample();
        }
    }
    /// <summary>
    /// Feret Orientation - Set of measurement attributes calculated for each connected component.
    /// These attributes are calculated by rotating a box over a 3D image.
    /// </summary>
    public sealed class Feret3d {
        /// <summary>
        /// Holds no state; all members forward to the shared native Feret3d settings.
        /// </summary>
        internal Feret3d() {

        }

        /// <summary>
        /// How many orientations of the box will be tested
        /// </summary>
        public long orientationCount {
            get {
                return WrappingProxy.CVpFeret3DAttributes_GetNumOfAngles();
            }
            set {
                WrappingProxy.CVpFeret3DAttributes_SetNumOfAngles(value);
            }
        }

        /// <summary>
        /// Get the n-th orientation to use when calculating the Feret3d measurements.
        /// </summary>
        /// <param name="index">The index</param>
        /// <returns>The orientation (in degrees)</returns>
        public float[] Orientation(long index) {
                // Returns the two angles of one orientation in the order {theta, phi}.
                return new float[] {
                    WrappingProxy.CVpFeret3DAttributes_GetAngleTheta(index),
                    WrappingProxy.CVpFeret3DAttributes_GetAnglePhi(index)};
        }

        /// <summary>
        /// Set a given n-th orientation to use when calculating the Feret3d measurements.
        /// </summary>
        /// <param name="index">The index</param>
        /// <param name="angles">The orientation (in degrees)</param>
        public void SetOrientation(long index, float[] angles) {
            // Exactly two angles are required: angles[0] is theta and angles[1] is phi, matching
            // Orientation.
            if (angles.Length != 2) {
                throw new ArgumentException("2 angles should be provided.");
            }
            WrappingProxy.CVpFeret3DAttributes_SetAngle(index, angles[0], angles[1]);
        }
        /// <summary>
        /// Regenerate the measurement of rotation angles used to sample the
        /// sphere of rotations uniformly. This function can be useful if, for
        /// example, the number of angles is changed.
        /// </summary>
        public void Resample() {
            // Replaces all orientations, including any set with SetOrientation, with a uniform
            // sampling for the current count.
            WrappingProxy.CVpFeret3DAttributes_UniformSphereSampling();
        }
    }

    /// <summary>
    /// Set of Histogram measurement attributes calculated for each connected component.
    /// </summary>
    public sealed class Histogram
    {
        /// <summary>
        /// Holds no state; all properties forward to the shared native histogram settings.
        /// </summary>
        internal Histogram() {

        }

        /// <summary>
        /// If true, bin size and intensity range for histogram computation 
        /// will be automatically adjusted.
        /// </summary>
        public bool autoAdjusted {
            get {
                // A native value of 1 means auto mode is on; any other value reads as false.
                return WrappingProxy.CVpHistogramAttributes_IsAutoHistogramOn() ==
                    1;
            }
            set {
                WrappingProxy.CVpHistogramAttributes_SetAutoHistogram(value == true
                    ? 1
                    : 0);
            }
        }

        /// <summary>
        /// If true, will use quantile algorithm to find quantile 
        /// entres into Histogram calculation
        /// </summary>
        public bool interpolated {
            get {
                // A native value of 1 means interpolation is on; any other value reads as false.
                return WrappingProxy.CVpHistogramAttributes_UseQuantileInterpolation() ==
                    1;
            }
            set {
                WrappingProxy.CVpHistogramAttributes_SetQuantileInterpolation(value == true
                    ? 1
                    : 0);
            }
        }

        //bin size for histogram computation
        public float binSize {
            get {
                return WrappingProxy.CVpHistogramAttributes_GetBinSize();
            }
            set {
                WrappingProxy.CVpHistogramAttributes_SetBinSize(value);
            }
        }

        /// <summary>
        /// Pixels with this value will be the dimmest considered in histogram
        /// computation. Pixels with a value below minIntensity will be ignored.
        /// When quantile is used, minIntensity is automatically derived from 
        /// 0th quantile of image. 
        /// </summary>
        public float minIntensity {
            get {
                return WrappingProxy.CVpHistogramAttributes_GetMinGreyLevel();
            }
            set {
                WrappingProxy.CVpHistogramAttributes_SetMinGreyLevel(value);
            }
        }

        /// <summary>
        /// Pixels with this value will be the brightest considered in histogram
        /// computation. Pixels with a value above maxIntensity will be ignored 
        /// since the histogram is a one-dimensional representation.
        /// When quantile is used, maxIntensity is automatically derived from
        /// 100th quantile of image.
        /// </summary>
        public float maxIntensity {
            get {
                return WrappingProxy.CVpHistogramAttributes_GetMaxGreyLevel();
            }
            set {
                WrappingProxy.CVpHistogramAttributes_SetMaxGreyLevel(value);
            }
        }
    }

    /// <summary>
    /// Set of NeighborCount measurement attributes calculated for each connected component
    /// </summary>
    public sealed class NeighborCount {
        /// <summary>
        /// Holds no state; all properties forward to the shared native neighbor-count settings.
        /// </summary>
        internal NeighborCount() {

        }

        /// <summary>
        /// When TRUE, neighbors calculated using distances instead of
        /// number of pixels
        /// </summary>
        public bool calibrated {
            get {
                // A native value of 1 means calibrated distances are used; any other value reads
                // as false.
                return WrappingProxy.CVpNeighborCountAttributes_UseCalibratedDistance() ==
                    1;
            }
            set {
                WrappingProxy.CVpNeighborCountAttributes_SetCalibratedDistance(value == true
                    ? 1
                    : 0);
            }
        }

        /// <summary>
        /// When calibrated is true, this value represents the maximum distance 
        /// from the closest point of each object. When calibrated is false, this value 
        /// represents the maximum number of pixels between the boundaries of the objects.
        /// </summary>
        public float maxDistance {
            get {
                return WrappingProxy.CVpNeighborCountAttributes_GetNeighborDist();
            }
            set {
                WrappingProxy.CVpNeighborCountAttributes_SetNeighborDist(value);
            }
        }

        /// <summary>
        /// The percent overlap an object must have as a percentage of its area or
        /// volume along any of the main axis to count as a neighbor of the selected
        /// objects.
        /// </summary>
        public float minOverlap {
            get {
                // Expressed as a percentage, so 50 means half of the object.
                return WrappingProxy.CVpNeighborCountAttributes_GetPercentOfObjectToCount();
            }
            set {
                WrappingProxy.CVpNeighborCountAttributes_SetPercentOfObjectToCount(value);
            }
        }
    }

    /// <summary>
    /// Set of Quantile measurement attributes calculated for each connected
    /// component. Quantiles are specific values or intervals taken at equally-sized,
    /// adjacent subgroups of the connected component distribution.
    /// </summary>
    public sealed class Quantile
    {
        /// <summary>
        /// Holds no state; indexed values are read from and written to the shared native quantile
        /// settings.
        /// </summary>
        internal Quantile() {

        }

        /// <summary>
        /// Get the quantile value assigned to the n-th quantile position.
        /// </summary>
        /// <param name="index">Index of the quantile.</param>
        /// <returns>Quantile value</returns>
        public float Value(int index) {
            return WrappingProxy.CVpQuantileAttribute_GetQuantileValue(index);
        }

        /// <summary>
        /// Assign a new quantile value to the n-th quantile position.
        /// </summary>
        /// <param name="index">Index of the quantile.</param>
        /// <param name="value">Quantile value</param>
        public void SetValue(int index, float value) {
            WrappingProxy.CVpQuantileAttribute_SetQuantileValue(index, value);
        }
    }

    /// <summary>
    /// Class that retrieves the measurement attributes objects. The measurements can be
    /// customized by editing properties of the returned objects.
    /// </summary>
    public class MeasurementAttributes {
        /// <summary>
        /// Retrieve object with the Breadth3d measurement attributes calculated for each connected component.
        /// These attributes are calculated by rotating a box over a 3D image.
        /// </summary>
        public static Breadth3d breadth3d() {
            // Each call returns a new wrapper, but every wrapper edits the same native settings.
            return new Breadth3d();
        }

        /// <summary>
        /// Retrieve object with the Cooccurrence measurement attributes calculated for each connected component
        /// </summary>
        public static Cooccurrence cooccurrence() {
            return new Cooccurrence();
        }

        /// <summary>
        /// Retrieve object with the Feret2d measurement attributes calculated for each connected
        /// component. These attributes are calculated by rotating a box over a 2D image.
        /// </summary>
        public static Feret2d feret2d() {
            return new Feret2d();
        }

        /// <summary>
        /// Retrieve object with the Feret3d measurement attributes calculated for each connected
        /// component. These attributes are calculated by rotating a box over a 3D image.
        /// </summary>
        public static Feret3d feret3d() {
            return new Feret3d();
        }

        /// <summary>
        /// Retrieve object with the NeighborCount measurement attributes calculated for each connected component
        /// </summary>
        public static NeighborCount neighborCount() {
            return new NeighborCount();
        }

        /// <summary>
        /// Retrieve object with the Quantile measurement attributes calculated for each connected
        /// component. Quantiles are specific values or intervals taken at equally-sized,
        /// adjacent subgroups of the connected component distribution.
        /// </summary>
        public static Quantile quantile() {
            return new Quantile();
        }

        /// <summary>
        /// Retrieve object with the Histogram measurement attributes calculated for each connected component.
        /// </summary>
        public static Histogram histogram() {
            return new Histogram();
        }
    }


    /// <summary>
    /// Class for manipulation of groups of measurements, identified by their
    /// MsrInfo objects. A group can be read from and written to a file.
    /// </summary>
    public class MeasurementGroup
    {
        /// <summary>
        /// Native group handle created by each constructor and used by every member.
        /// </summary>
        internal IntPtr m_group;

        /// <summary>
        /// Create empty object.
        /// </summary>
        public MeasurementGroup() {
            m_group = WrappingProxy.CVpMeasurementGroup_Create();
        }

        /// <summary>
        /// Create object and add list of measurements.
        /// </summary>
        /// <param name="msrInfos">List of Measurements to add.</param>
        public MeasurementGroup(MsrInfo[] msrInfos) {
            m_group = WrappingProxy.CVpMeasurementGroup_Create();
            // The group is created before any measurements are added, because Add needs a valid
            // handle.
            Add(msrInfos);
        }

        /// <summary>
        /// Add measurement to the group.
        /// </summary>
        /// <param name="msrInfo">Measurement to add.</param>
        public void Add(MsrInfo msrInfo) {
            // Only the measurement name is stored natively; the MsrInfo object itself is not kept.
            WrappingProxy.CVpMeasurementGroup_Add(m_group, msrInfo.name);
        }

        /// <summary>
        /// Add list of measurements to the group.
        /// </summary>
        /// <param name="msrInfos">List of Measurements to add.</param>
        public void Add(MsrInfo[] msrInfos) {
            // Measurements are added one at a time in array order; an empty array adds nothing.
            for (int i = 0; i < msrInfos.Length; i++){
                this.Add(msrInfos[i]);
            }
        }

        /// <summary>
        /// Remove measurement from the group.
        /// </summary>
        /// <param name="msrInfo">Measurement to remove.</param>
        public void Remove(MsrInfo msrInfo) {
            WrappingProxy.CVpMeasurementGroup_Remove(m_group, msrInfo.name);
        }

        /// <summary>
        /// Remove list of measurements from the group.
        /// </summary>
        /// <param name="msrInfos">List of measurements to remove.</param>
        public void Remove(MsrInfo[] msrInfos) {
            for (int i = 0; i < msrInfos.Length; i++){
                this.Remove(msrInfos[i]);
            }
        }

        /// <summary>
        /// Get list of available measurements. 
        /// </summary>
        /// <returns>List of measurements.</returns>
        public MsrInfo[] GetMeasurements() {
            int num = WrappingProxy.CVpMeasurementGroup_NumOfMeasurements(m_group);
            MsrInfo[] result = new MsrInfo[num];
            for (int i = 0; i < num; i++) {
                // The native call writes the name into the builder without a size, so the builder
                // must already hold room for a measurement name.
                System.Text.StringBuilder value = new System.Text.StringBuilder(256);
                WrappingProxy.CVpMeasurementGroup_GetMeasurementName(m_group, i, value);
                
                // Converts the stored name back to its MsrInfo, so the result holds new objects
                // rather than the ones passed to Add.
                result[i] = AnalysisMsr.GetMeasurementInfoFromName(value.ToString());
            }        
            return result;
        }

        /// <summary>
        /// Reads the measurement file into the group.
        /// </summary>
        /// <param name="pathFile">The file path.</param>
        public void Read(string pathFile) {
            WrappingProxy.CVpMeasurementGroup_Read(m_group, pathFile);
        }

        /// <summary>
        /// Writes the group to the measurement file.
        /// </summary>
        /// <param name="pathFile">The file path.</param>
        /// <param name="overWrite">If set to <c>true</c> overwrites file if it already exists.</param>
        public void Write(string pathFile, bool overWrite=true) {
            // The overwrite flag is passed to the native side as 1 or 0.
            WrappingProxy.CVpMeasurementGroup_Write(m_group, pathFile, overWrite == true? 1:0);
        }


    }
}
