/*
 * Binds a native measurement dictionary holding three time-indexed arrays, "area", "pixelCount"
 * and "areaFraction", and exposes each as a getter with a matching FieldInformation property. Read
 * allocates the dictionary, loads it from a file and calls SetInterface, which resolves all three
 * array handles before marking the object initialised. Every getter and metadata property calls
 * CheckInit first. Each getter wraps its time argument into a one-element index and checks the
 * native error state after fetching. Write and ToDataFrame operate on the stored dictionary handle
 * as a whole.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class Area2dMsr : Data.GenericObjectModel
    {
        private nint m_objArea;
        private FieldInformation m_objAreaInformation;

        private nint m_objPixelCount;
        private FieldInformation m_objPixelCountInformation;

        private nint m_objAreaFraction;
        private FieldInformation m_objAreaFractionInformation;

        internal Area2dMsr()
        {}

        /// <summary>
        /// The three lookups run before m_init is set, so the object only reports ready once every
        /// array handle and metadata object is in place. A zero handle clears both m_init and
        /// m_dic.
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objArea = WrappingProxy.CVpDictionary_GetArrayByName(dic, "area");
            m_objAreaInformation = new FieldInformation(m_objArea);

            m_objPixelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "pixelCount");
            m_objPixelCountInformation = new FieldInformation(m_objPixelCount);

            m_objAreaFraction = WrappingProxy.CVpDictionary_GetArrayByName(dic, "areaFraction");
            m_objAreaFractionInformation = new FieldInformation(m_objAreaFraction);

            m_init = true;
            m_dic = dic;
        }

        internal void CheckInit()
        {
            if (!m_init)
                throw new Exception("Measurement not available.");
        }

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
                throw new InvalidOperationException(Data.GetLastError());
        }

        public static Area2dMsr Read(string pathName)
        {
            Area2dMsr ret = new Area2dMsr();

            nint dic = WrappingProxy.CVpDictionary_New("Area2dMsr");
            // If the native read reports failure, the exception is thrown before SetInterface,
            // leaving no partly bound object to return.
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
                throw new InvalidOperationException(Data.GetLastError());

            ret.SetInterface(dic);
            return ret;
        }

        public DataFrameView ToDataFrame()
        {
            string[] columnNames = new string[] {};
            DataType[] columnTypes = new DataType[] {};
            DataFrameView df = DataFrameViewFactory.Allocate(new Vector2u64(new ulong[] { 0, 0 }), columnNames, columnTypes);
            HandleRef refDf = DataFrameView.getCPtr(df);
            // One name, "time", is supplied with the frame handle, matching the single time index
            // that all three getters take.
            string[] allNames = { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation areaInformation { get { CheckInit(); return m_objAreaInformation; } }

        public double area(int time)
        {
            CheckInit();
            // With time 2 the index array is {2}, and the value at that position of the area array
            // is returned as a double.
            var idc = new[] { (long)time }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objArea, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }

        public FieldInformation pixelCountInformation { get { CheckInit(); return m_objPixelCountInformation; } }

        public UInt64 pixelCount(int time)
        {
            CheckInit();
            // pixelCount uses the unsigned getter, unlike area and areaFraction, so counts come
            // back as UInt64.
            var idc = new[] { (long)time }; UInt64 ret = WrappingProxy.CVpArray_GetValueAsUInt(m_objPixelCount, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }

        public FieldInformation areaFractionInformation { get { CheckInit(); return m_objAreaFractionInformation; } }

        public double areaFraction(int time)
        {
            CheckInit();
            // areaFraction follows the same pattern as area: a one-element time index, a double
            // result, and an error check afterwards.
            var idc = new[] { (long)time }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objAreaFraction, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
