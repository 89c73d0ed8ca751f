/*
 * Wraps a native measurement dictionary with a single-value "thickness" array and exposes that
 * value and its metadata. Read creates and loads the dictionary, then SetInterface resolves the
 * array handle and sets the init flag. The getter reads index 0 under CheckInit. ToDataFrame
 * converts the whole dictionary into an initially empty frame. Each native call is followed by an
 * error check that throws with the last error text.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class AverageSpaceThicknessMsr : Data.GenericObjectModel
    {
        private nint m_objThickness;
        private FieldInformation m_objThicknessInformation;

        internal AverageSpaceThicknessMsr()
        {}

        /// <summary>
        /// A zero dictionary handle clears m_init and m_dic, so guarded members throw until a valid
        /// dictionary is bound.
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objThickness = WrappingProxy.CVpDictionary_GetArrayByName(dic, "thickness");
            m_objThicknessInformation = new FieldInformation(m_objThickness);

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

        public static AverageSpaceThicknessMsr Read(string pathName)
        {
            AverageSpaceThicknessMsr ret = new AverageSpaceThicknessMsr();

            nint dic = WrappingProxy.CVpDictionary_New("AverageSpaceThicknessMsr");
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
            // No names accompany the frame handle, as this measurement has no time index.
            string[] allNames = new string[] {};
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation thicknessInformation { get { CheckInit(); return m_objThicknessInformation; } }

        public double thickness()
        {
            CheckInit();
            // A fixed index of {0} selects the only value. Failure is read from the native error
            // state after the fetch, not from the returned double.
            var idc = new[] { (long)0 }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objThickness, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
