/*
 * Wraps native measurement dictionaries as typed .NET objects, one class per kind of measurement,
 * each reading its named arrays through WrappingProxy. Every class follows the same lifecycle. An
 * instance is built internally, then SetInterface binds it to a native dictionary handle and
 * caches one array handle plus one FieldInformation per named field. Only after that do the
 * accessors work, because each calls CheckInit first. Read creates a native dictionary of the
 * matching type name, fills it from a file and binds it, while Write saves the bound dictionary
 * back and ToDataFrame asks the native side to fill an IOLink data frame. Native failures surface
 * as exceptions whose message comes from Data.GetLastError().
 */
using IOLink;
namespace ImageDev
{
    using System;
    using System.Runtime.InteropServices;
    using ImageDev;


    /// <summary>
    /// Holds ten fields that each carry a single value: six moment components named by axis pair,
    /// and two orientations each split into a theta and a phi field. Every accessor reads element 0
    /// of its array, so none of them takes an index argument.
    /// </summary>
    public class MomentsOfInertia3dMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Native array handle for momentXX, filled by SetInterface; every handle field in these
        /// classes is paired with a FieldInformation built from it in the same step.
        /// </summary>
        private System.IntPtr m_objMomentXX;
        private FieldInformation m_objMomentXXInformation;
        private System.IntPtr m_objMomentYY;
        private FieldInformation m_objMomentYYInformation;
        private System.IntPtr m_objMomentZZ;
        private FieldInformation m_objMomentZZInformation;
        private System.IntPtr m_objMomentXY;
        private FieldInformation m_objMomentXYInformation;
        private System.IntPtr m_objMomentXZ;
        private FieldInformation m_objMomentXZInformation;
        private System.IntPtr m_objMomentYZ;
        private FieldInformation m_objMomentYZInformation;
        /// <summary>
        /// The orientation handles come in theta/phi pairs numbered 1 and 2 and are looked up in
        /// the same way as the moments.
        /// </summary>
        private System.IntPtr m_objOrientation1Theta;
        private FieldInformation m_objOrientation1ThetaInformation;
        private System.IntPtr m_objOrientation1Phi;
        private FieldInformation m_objOrientation1PhiInformation;
        private System.IntPtr m_objOrientation2Theta;
        private FieldInformation m_objOrientation2ThetaInformation;
        private System.IntPtr m_objOrientation2Phi;
        private FieldInformation m_objOrientation2PhiInformation;

        /// <summary>
        /// Does nothing itself. Callers such as Read must follow it with SetInterface, which sets
        /// the field handles and the m_init and m_dic fields inherited from
        /// Data.GenericObjectModel.
        /// </summary>
        internal MomentsOfInertia3dMsr()
        {
        }

        /// <summary>
        /// Binds this wrapper to a native dictionary. A zero handle unbinds it: m_init becomes
        /// false and m_dic is cleared, so CheckInit fails from then on. The cached field handles
        /// and FieldInformation objects keep whatever they held before.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            // Each field is looked up once by its native name string and the handle is cached, so
            // accessors never search the dictionary again; the string must match the name the
            // native dictionary uses.
            m_objMomentXX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentXX");
            // FieldInformation is built from the same handle right away, so each ...Information
            // property returns this cached object rather than building one per call.
            m_objMomentXXInformation = new FieldInformation(m_objMomentXX);
            m_objMomentYY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentYY");
            m_objMomentYYInformation = new FieldInformation(m_objMomentYY);
            m_objMomentZZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentZZ");
            m_objMomentZZInformation = new FieldInformation(m_objMomentZZ);
            m_objMomentXY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentXY");
            m_objMomentXYInformation = new FieldInformation(m_objMomentXY);
            m_objMomentXZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentXZ");
            m_objMomentXZInformation = new FieldInformation(m_objMomentXZ);
            m_objMomentYZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentYZ");
            m_objMomentYZInformation = new FieldInformation(m_objMomentYZ);
            m_objOrientation1Theta = WrappingProxy.CVpDictionary_GetArrayByName(dic, "orientation1Theta");
            m_objOrientation1ThetaInformation = new FieldInformation(m_objOrientation1Theta);
            m_objOrientation1Phi = WrappingProxy.CVpDictionary_GetArrayByName(dic, "orientation1Phi");
            m_objOrientation1PhiInformation = new FieldInformation(m_objOrientation1Phi);
            m_objOrientation2Theta = WrappingProxy.CVpDictionary_GetArrayByName(dic, "orientation2Theta");
            m_objOrientation2ThetaInformation = new FieldInformation(m_objOrientation2Theta);
            m_objOrientation2Phi = WrappingProxy.CVpDictionary_GetArrayByName(dic, "orientation2Phi");
            m_objOrientation2PhiInformation = new FieldInformation(m_objOrientation2Phi);

            // m_init and m_dic are set last, after all ten handles are cached, so a true m_init
            // always comes with a full set of field handles from this call.
            m_init = true;
            m_dic = dic;
        }

        /// <summary>
        /// Guards every accessor and every ...Information getter. It throws a plain
        /// System.Exception, not the InvalidOperationException used for file and export failures,
        /// so a caller that catches only the latter will not intercept it.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        /// <summary>
        /// Saves the bound dictionary to pathName. The native call returns 0 on failure, and the
        /// native error text becomes the exception message. This method does not call CheckInit and
        /// passes m_dic exactly as stored.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Builds a wrapper from a file: it creates an empty native dictionary tagged with this
        /// class's type name, reads pathName into it, then binds it. Each class passes its own name
        /// to CVpDictionary_New.
        /// </summary>
        public static MomentsOfInertia3dMsr Read(string pathName)
        {
            MomentsOfInertia3dMsr dic = new MomentsOfInertia3dMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("MomentsOfInertia3dMsr");

            // A zero return means the read failed; the throw happens before SetInterface, so no
            // wrapper reaches the caller.
            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            // Binding comes after the read, so the name lookups in SetInterface run against the
            // fields loaded from the file.
            dic.SetInterface(handle);

            return dic;
        }

        /// <summary>
        /// Exports the measurement as an IOLink data frame. An empty 0 by 0 frame is allocated on
        /// the managed side, its native pointer is passed to CVpDictionary_ToDataFrame, which fills
        /// it in place, and then the same managed object is returned.
        /// </summary>
        public IOLink.DataFrameView ToDataFrame()
        {
            // Zero keys and zero types match the 0 by 0 shape, so the frame starts with no columns
            // before the native call.
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            // getCPtr gives the native pointer behind the managed frame. The local dfMetaData
            // keeps the managed wrapper referenced through the native call and is what the caller
            // receives afterwards.
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // No traits are passed here, because every field of this class holds one value with no
            // index dimension, unlike the classes whose traits list names "time".
            string[] traits = new string[0];
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            // The conversion call returns nothing, so failure is detected through the native error
            // state, read immediately after the call and before any other native call.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation momentXXInformation
        {
            get
            {
                // momentXX/""
                CheckInit();

                return m_objMomentXXInformation;
            }
        }

        /// <summary>
        /// Reads the single momentXX value. Fields without an index keep it at element 0, so the
        /// index array is fixed at { 0 } and the method takes no argument.
        /// </summary>
        public double momentXX()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objMomentXX, arrayIndex, false);
            // The value is returned only if the native error state is clear; otherwise an
            // ArgumentException carries the native message, even though this method has no
            // argument of its own.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        /// <summary>
        /// Same guard-then-return shape as momentXXInformation, over the cached momentYY metadata.
        /// </summary>
        public FieldInformation momentYYInformation
        {
            get
            {
                // momentYY/""
                CheckInit();

                return m_objMomentYYInformation;
            }
        }

        /// <summary>
        /// Same element-0 read as momentXX, against the momentYY handle.
        /// </summary>
        public double momentYY()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objMomentYY, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation momentZZInformation
        {
            get
            {
                // momentZZ/""
                CheckInit();

                return m_objMomentZZInformation;
            }
        }

        /// <summary>
        /// Third diagonal component; like the others it is read from element 0 and checked through
        /// the native error state.
        /// </summary>
        public double momentZZ()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objMomentZZ, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation momentXYInformation
        {
            get
            {
                // momentXY/""
                CheckInit();

                return m_objMomentXYInformation;
            }
        }

        /// <summary>
        /// First mixed component, named by the X and Y axes. Like the diagonal ones, it is one
        /// value at element 0.
        /// </summary>
        public double momentXY()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objMomentXY, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation momentXZInformation
        {
            get
            {
                // momentXZ/""
                CheckInit();

                return m_objMomentXZInformation;
            }
        }

        /// <summary>
        /// Mixed component for X and Z, read exactly like momentXY but from its own cached handle.
        /// </summary>
        public double momentXZ()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objMomentXZ, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation momentYZInformation
        {
            get
            {
                // momentYZ/""
                CheckInit();

                return m_objMomentYZInformation;
            }
        }

        /// <summary>
        /// Last of the six moment components; all six are independent reads, so each can fail on
        /// its own.
        /// </summary>
        public double momentYZ()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objMomentYZ, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation orientation1ThetaInformation
        {
            get
            {
                // orientation1Theta/""
                CheckInit();

                return m_objOrientation1ThetaInformation;
            }
        }

        /// <summary>
        /// The first orientation is split into two fields, so a full orientation needs both
        /// orientation1Theta and orientation1Phi. Each is a separate native read that can fail
        /// independently of the other.
        /// </summary>
        public double orientation1Theta()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objOrientation1Theta, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation orientation1PhiInformation
        {
            get
            {
                // orientation1Phi/""
                CheckInit();

                return m_objOrientation1PhiInformation;
            }
        }

        /// <summary>
        /// Second half of the first orientation pair, read from element 0 of its own array.
        /// </summary>
        public double orientation1Phi()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objOrientation1Phi, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation orientation2ThetaInformation
        {
            get
            {
                // orientation2Theta/""
                CheckInit();

                return m_objOrientation2ThetaInformation;
            }
        }

        /// <summary>
        /// Start of the second orientation pair, read in the same way as the first.
        /// </summary>
        public double orientation2Theta()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objOrientation2Theta, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation orientation2PhiInformation
        {
            get
            {
                // orientation2Phi/""
                CheckInit();

                return m_objOrientation2PhiInformation;
            }
        }

        /// <summary>
        /// Final field of this class. Like every accessor here, it calls CheckInit before touching
        /// the cached handle, so an unbound wrapper throws before any native call.
        /// </summary>
        public double orientation2Phi()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objOrientation2Phi, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }


    /// <summary>
    /// Wraps a measurement with one field, surface, indexed by time; ToDataFrame passes the "time"
    /// trait to match that index.
    /// </summary>
    public class ObjectBoundaryAreaMsr : Data.GenericObjectModel
    {
        private System.IntPtr m_objSurface;
        private FieldInformation m_objSurfaceInformation;

        internal ObjectBoundaryAreaMsr()
        {
        }

        /// <summary>
        /// Same binding rules as the other classes, with only the surface array looked up before
        /// m_init is set.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            m_objSurface = WrappingProxy.CVpDictionary_GetArrayByName(dic, "surface");
            m_objSurfaceInformation = new FieldInformation(m_objSurface);

            m_init = true;
            m_dic = dic;
        }

        /// <summary>
        /// Identical guard to the other classes; it depends only on the inherited m_init flag.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        /// <summary>
        /// Writes the bound dictionary and turns a zero native return into an
        /// InvalidOperationException.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Tags the new native dictionary "ObjectBoundaryAreaMsr" before reading, then binds it
        /// only if the read returned nonzero.
        /// </summary>
        public static ObjectBoundaryAreaMsr Read(string pathName)
        {
            ObjectBoundaryAreaMsr dic = new ObjectBoundaryAreaMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("ObjectBoundaryAreaMsr");

            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            dic.SetInterface(handle);

            return dic;
        }

        /// <summary>
        /// Same export path as MomentsOfInertia3dMsr.ToDataFrame, except for the traits passed.
        /// </summary>
        public IOLink.DataFrameView ToDataFrame()
        {
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // The single trait "time" names the index dimension of the surface field, matching the
            // time argument of surface.
            string[] traits = new string[] { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation surfaceInformation
        {
            // The comment below records the field name and its index name, here "time".
            get
            {
                // surface/"time"
                CheckInit();

                return m_objSurfaceInformation;
            }
        }

        /// <summary>
        /// Reads one element of surface. The int time is widened to the long index the native call
        /// takes, so negative values reach the native side unchanged, and any failure it reports
        /// becomes an ArgumentException. For example, surface(2) reads element 2, the third entry.
        /// </summary>
        public double surface(int time)
        {
            CheckInit();

            long[] arrayIndex = { time };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objSurface, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }


    /// <summary>
    /// Wraps a single time-indexed field, count, which holds unsigned integers rather than doubles.
    /// </summary>
    public class ObjectCountMsr : Data.GenericObjectModel
    {
        private System.IntPtr m_objCount;
        private FieldInformation m_objCountInformation;

        internal ObjectCountMsr()
        {
        }

        /// <summary>
        /// Looks up only the count array; a zero handle unbinds the wrapper in the same way as the
        /// other classes.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            m_objCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "count");
            m_objCountInformation = new FieldInformation(m_objCount);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        /// <summary>
        /// Same file save as the other classes; it relies on m_dic being the handle bound by
        /// SetInterface.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Creates a native dictionary tagged "ObjectCountMsr", reads pathName into it and binds
        /// it.
        /// </summary>
        public static ObjectCountMsr Read(string pathName)
        {
            ObjectCountMsr dic = new ObjectCountMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("ObjectCountMsr");

            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            dic.SetInterface(handle);

            return dic;
        }

        public IOLink.DataFrameView ToDataFrame()
        {
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // "time" is passed because count is indexed by time.
            string[] traits = new string[] { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation countInformation
        {
            get
            {
                // count/"time"
                CheckInit();

                return m_objCountInformation;
            }
        }

        /// <summary>
        /// Reads count at element time through CVpArray_GetValueAsUInt and returns ulong, so counts
        /// keep their integer form instead of being converted to double.
        /// </summary>
        public ulong count(int time)
        {
            CheckInit();

            long[] arrayIndex = { time };
            ulong fieldValue = WrappingProxy.CVpArray_GetValueAsUInt(this.m_objCount, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }


    /// <summary>
    /// Wraps a single time-indexed double field, percentage.
    /// </summary>
    public class ObjectImageRatioMsr : Data.GenericObjectModel
    {
        private System.IntPtr m_objPercentage;
        private FieldInformation m_objPercentageInformation;

        internal ObjectImageRatioMsr()
        {
        }

        /// <summary>
        /// Binds only the percentage array and its FieldInformation.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            m_objPercentage = WrappingProxy.CVpDictionary_GetArrayByName(dic, "percentage");
            m_objPercentageInformation = new FieldInformation(m_objPercentage);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Reads a dictionary tagged "ObjectImageRatioMsr" from pathName; a failed read throws
        /// before binding.
        /// </summary>
        public static ObjectImageRatioMsr Read(string pathName)
        {
            ObjectImageRatioMsr dic = new ObjectImageRatioMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("ObjectImageRatioMsr");

            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            dic.SetInterface(handle);

            return dic;
        }

        public IOLink.DataFrameView ToDataFrame()
        {
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // The "time" trait matches the time argument of percentage.
            string[] traits = new string[] { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation percentageInformation
        {
            get
            {
                // percentage/"time"
                CheckInit();

                return m_objPercentageInformation;
            }
        }

        /// <summary>
        /// Reads percentage at element time as a double; for example, percentage(0) reads the first
        /// element.
        /// </summary>
        public double percentage(int time)
        {
            CheckInit();

            long[] arrayIndex = { time };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objPercentage, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }


    /// <summary>
    /// Wraps a single density value with no index, so density() takes no argument and ToDataFrame
    /// passes no traits. ObjectSurfaceDensityMsr uses the same field name but indexes it by time.
    /// </summary>
    public class ObjectLinearDensityMsr : Data.GenericObjectModel
    {
        private System.IntPtr m_objDensity;
        private FieldInformation m_objDensityInformation;

        internal ObjectLinearDensityMsr()
        {
        }

        /// <summary>
        /// Binds the density array; the name "density" is shared with ObjectSurfaceDensityMsr, and
        /// the dictionary passed in determines which array is found.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            m_objDensity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "density");
            m_objDensityInformation = new FieldInformation(m_objDensity);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Tags the new native dictionary "ObjectLinearDensityMsr", which keeps it distinct from
        /// the surface density dictionary despite the shared field name.
        /// </summary>
        public static ObjectLinearDensityMsr Read(string pathName)
        {
            ObjectLinearDensityMsr dic = new ObjectLinearDensityMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("ObjectLinearDensityMsr");

            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            dic.SetInterface(handle);

            return dic;
        }

        public IOLink.DataFrameView ToDataFrame()
        {
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // An empty traits array, because density here has no index dimension.
            string[] traits = new string[0];
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation densityInformation
        {
            get
            {
                // density/""
                CheckInit();

                return m_objDensityInformation;
            }
        }

        /// <summary>
        /// Reads density from element 0; calling it on an unbound wrapper throws from CheckInit
        /// before any native call.
        /// </summary>
        public double density()
        {
            CheckInit();

            long[] arrayIndex = { 0 };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objDensity, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }


    /// <summary>
    /// Wraps a single time-indexed double field, ratio.
    /// </summary>
    public class ObjectSpecificSurfaceMsr : Data.GenericObjectModel
    {
        private System.IntPtr m_objRatio;
        private FieldInformation m_objRatioInformation;

        internal ObjectSpecificSurfaceMsr()
        {
        }

        /// <summary>
        /// Binds the ratio array; as in every class, m_init is set only after the lookup.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            m_objRatio = WrappingProxy.CVpDictionary_GetArrayByName(dic, "ratio");
            m_objRatioInformation = new FieldInformation(m_objRatio);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Reads a dictionary tagged "ObjectSpecificSurfaceMsr" and binds it after a successful
        /// read.
        /// </summary>
        public static ObjectSpecificSurfaceMsr Read(string pathName)
        {
            ObjectSpecificSurfaceMsr dic = new ObjectSpecificSurfaceMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("ObjectSpecificSurfaceMsr");

            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            dic.SetInterface(handle);

            return dic;
        }

        public IOLink.DataFrameView ToDataFrame()
        {
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // "time" matches the index taken by ratio.
            string[] traits = new string[] { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation ratioInformation
        {
            get
            {
                // ratio/"time"
                CheckInit();

                return m_objRatioInformation;
            }
        }

        /// <summary>
        /// Reads ratio at element time; the value goes through the same native error check as every
        /// other accessor.
        /// </summary>
        public double ratio(int time)
        {
            CheckInit();

            long[] arrayIndex = { time };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objRatio, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }


    /// <summary>
    /// Wraps a time-indexed density field. It has the same field name as ObjectLinearDensityMsr but
    /// takes a time argument and exports with the "time" trait.
    /// </summary>
    public class ObjectSurfaceDensityMsr : Data.GenericObjectModel
    {
        private System.IntPtr m_objDensity;
        private FieldInformation m_objDensityInformation;

        internal ObjectSurfaceDensityMsr()
        {
        }

        /// <summary>
        /// Binds the density array of a surface density dictionary.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            m_objDensity = WrappingProxy.CVpDictionary_GetArrayByName(dic, "density");
            m_objDensityInformation = new FieldInformation(m_objDensity);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Tags the new native dictionary "ObjectSurfaceDensityMsr"; the tag, not the field name,
        /// tells it apart from the linear density dictionary.
        /// </summary>
        public static ObjectSurfaceDensityMsr Read(string pathName)
        {
            ObjectSurfaceDensityMsr dic = new ObjectSurfaceDensityMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("ObjectSurfaceDensityMsr");

            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            dic.SetInterface(handle);

            return dic;
        }

        public IOLink.DataFrameView ToDataFrame()
        {
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // The "time" trait matches the time-indexed density field.
            string[] traits = new string[] { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation densityInformation
        {
            get
            {
                // density/"time"
                CheckInit();

                return m_objDensityInformation;
            }
        }

        /// <summary>
        /// Reads density at element time, unlike ObjectLinearDensityMsr.density(), which always
        /// reads element 0.
        /// </summary>
        public double density(int time)
        {
            CheckInit();

            long[] arrayIndex = { time };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objDensity, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }


    /// <summary>
    /// Wraps two time-indexed fields, pixelCount as unsigned integers and volume as doubles, each
    /// in its own native array.
    /// </summary>
    public class ObjectVolumeMsr : Data.GenericObjectModel
    {
        private System.IntPtr m_objPixelCount;
        private FieldInformation m_objPixelCountInformation;
        private System.IntPtr m_objVolume;
        private FieldInformation m_objVolumeInformation;

        internal ObjectVolumeMsr()
        {
        }

        /// <summary>
        /// Looks up both arrays before setting m_init, so a bound wrapper has both handles cached.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            m_objPixelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "pixelCount");
            m_objPixelCountInformation = new FieldInformation(m_objPixelCount);
            m_objVolume = WrappingProxy.CVpDictionary_GetArrayByName(dic, "volume");
            m_objVolumeInformation = new FieldInformation(m_objVolume);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Reads a dictionary tagged "ObjectVolumeMsr"; both fields come from the same file.
        /// </summary>
        public static ObjectVolumeMsr Read(string pathName)
        {
            ObjectVolumeMsr dic = new ObjectVolumeMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("ObjectVolumeMsr");

            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            dic.SetInterface(handle);

            return dic;
        }

        public IOLink.DataFrameView ToDataFrame()
        {
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // One "time" trait covers both fields, since both accessors take a time index.
            string[] traits = new string[] { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation pixelCountInformation
        {
            get
            {
                // pixelCount/"time"
                CheckInit();

                return m_objPixelCountInformation;
            }
        }

        /// <summary>
        /// Reads pixelCount at element time as ulong through the unsigned getter.
        /// </summary>
        public ulong pixelCount(int time)
        {
            CheckInit();

            long[] arrayIndex = { time };
            ulong fieldValue = WrappingProxy.CVpArray_GetValueAsUInt(this.m_objPixelCount, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation volumeInformation
        {
            get
            {
                // volume/"time"
                CheckInit();

                return m_objVolumeInformation;
            }
        }

        /// <summary>
        /// Reads volume at element time as a double. It uses the same time argument as pixelCount
        /// but a separate native array, so each call does its own lookup and error check.
        /// </summary>
        public double volume(int time)
        {
            CheckInit();

            long[] arrayIndex = { time };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objVolume, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }


    /// <summary>
    /// Wraps five arrays indexed by peakIndex: value, three position coordinates and time. Every
    /// accessor takes a peakIndex argument, so the full record for one peak needs five separate
    /// calls with that index.
    /// </summary>
    public class PeakExtractorMsr : Data.GenericObjectModel
    {
        private System.IntPtr m_objValue;
        private FieldInformation m_objValueInformation;
        private System.IntPtr m_objPositionX;
        private FieldInformation m_objPositionXInformation;
        private System.IntPtr m_objPositionY;
        private FieldInformation m_objPositionYInformation;
        private System.IntPtr m_objPositionZ;
        private FieldInformation m_objPositionZInformation;
        /// <summary>
        /// time is a field of this class in its own right, read per peak, not an index dimension as
        /// in the time-indexed classes.
        /// </summary>
        private System.IntPtr m_objTime;
        private FieldInformation m_objTimeInformation;

        internal PeakExtractorMsr()
        {
        }

        /// <summary>
        /// Looks up all five arrays by name before setting m_init.
        /// </summary>
        internal void SetInterface(System.IntPtr dic)
        {
            if (dic == System.IntPtr.Zero)
            {
                m_init = false;
                m_dic = System.IntPtr.Zero;

                return;
            }

            m_objValue = WrappingProxy.CVpDictionary_GetArrayByName(dic, "value");
            m_objValueInformation = new FieldInformation(m_objValue);
            m_objPositionX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "positionX");
            m_objPositionXInformation = new FieldInformation(m_objPositionX);
            m_objPositionY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "positionY");
            m_objPositionYInformation = new FieldInformation(m_objPositionY);
            m_objPositionZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "positionZ");
            m_objPositionZInformation = new FieldInformation(m_objPositionZ);
            m_objTime = WrappingProxy.CVpDictionary_GetArrayByName(dic, "time");
            m_objTimeInformation = new FieldInformation(m_objTime);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new System.Exception("Measurement not available.");
            }
        }

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Tags the new native dictionary "PeakExtractorMsr", reads pathName into it and binds it.
        /// </summary>
        public static PeakExtractorMsr Read(string pathName)
        {
            PeakExtractorMsr dic = new PeakExtractorMsr();
            System.IntPtr handle = WrappingProxy.CVpDictionary_New("PeakExtractorMsr");

            if (WrappingProxy.CVpDictionary_Read(handle, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            dic.SetInterface(handle);

            return dic;
        }

        public IOLink.DataFrameView ToDataFrame()
        {
            string[] metaKeys = new string[0];
            IOLink.DataType[] metaDataTypes = new IOLink.DataType[0];
            IOLink.DataFrameView dfMetaData = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { 0, 0 }), metaKeys, metaDataTypes);
            System.Runtime.InteropServices.HandleRef dfMetaData_ptr = IOLink.DataFrameView.getCPtr(dfMetaData);
            // No traits are passed here, even though every field of this class is indexed by
            // peakIndex.
            string[] traits = new string[0];
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dfMetaData_ptr.Handle, traits);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dfMetaData;
        }

        /* Properties */
        public FieldInformation valueInformation
        {
            // The comment below names the index as "peakIndex" for every field of this class.
            get
            {
                // value/"peakIndex"
                CheckInit();

                return m_objValueInformation;
            }
        }

        /// <summary>
        /// Reads value at element peakIndex, widened from int to long; for example, value(3) reads
        /// the fourth entry.
        /// </summary>
        public double value(int peakIndex)
        {
            CheckInit();

            long[] arrayIndex = { peakIndex };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objValue, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation positionXInformation
        {
            get
            {
                // positionX/"peakIndex"
                CheckInit();

                return m_objPositionXInformation;
            }
        }

        /// <summary>
        /// X coordinate of the peak at peakIndex, read from its own array with its own error check.
        /// </summary>
        public double positionX(int peakIndex)
        {
            CheckInit();

            long[] arrayIndex = { peakIndex };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objPositionX, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation positionYInformation
        {
            get
            {
                // positionY/"peakIndex"
                CheckInit();

                return m_objPositionYInformation;
            }
        }

        /// <summary>
        /// Y coordinate, read the same way as positionX.
        /// </summary>
        public double positionY(int peakIndex)
        {
            CheckInit();

            long[] arrayIndex = { peakIndex };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objPositionY, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation positionZInformation
        {
            get
            {
                // positionZ/"peakIndex"
                CheckInit();

                return m_objPositionZInformation;
            }
        }

        /// <summary>
        /// Z coordinate; together with positionX and positionY it needs three separate native reads
        /// per peak.
        /// </summary>
        public double positionZ(int peakIndex)
        {
            CheckInit();

            long[] arrayIndex = { peakIndex };
            double fieldValue = WrappingProxy.CVpArray_GetValueAsDouble(this.m_objPositionZ, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }

        public FieldInformation timeInformation
        {
            get
            {
                // time/"peakIndex"
                CheckInit();

                return m_objTimeInformation;
            }
        }

        /// <summary>
        /// Reads the time field at peakIndex through the unsigned getter, so it returns ulong,
        /// unlike the four double-valued fields of this class.
        /// </summary>
        public ulong time(int peakIndex)
        {
            CheckInit();

            long[] arrayIndex = { peakIndex };
            ulong fieldValue = WrappingProxy.CVpArray_GetValueAsUInt(this.m_objTime, arrayIndex, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.ArgumentException(Data.GetLastError());
            }

            return fieldValue;
        }
    }

} // namespace ImageDev
