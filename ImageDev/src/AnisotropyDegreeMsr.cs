/*
 * Wraps a native measurement dictionary that holds one "anisotropy" array indexed by time, and
 * exposes its values and field metadata. Read creates the dictionary, fills it from a file and
 * passes it to SetInterface, which looks up the array handle and stores the dictionary. The
 * guarded accessors throw until SetInterface has run with a non-zero handle. After each native
 * call, a reported failure is turned into an exception carrying the last error text.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
    public class AnisotropyDegreeMsr : Data.GenericObjectModel
    {
        private nint m_objAnisotropy;
        private FieldInformation m_objAnisotropyInformation;

        internal AnisotropyDegreeMsr()
        {}

        /// <summary>
        /// A zero handle marks the object as not initialised, so CheckInit rejects later reads. The
        /// array handle and its FieldInformation are fetched before m_init is set, so the flag only
        /// becomes true once both exist.
        /// </summary>
        internal void SetInterface(nint dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objAnisotropy = WrappingProxy.CVpDictionary_GetArrayByName(dic, "anisotropy");
            m_objAnisotropyInformation = new FieldInformation(m_objAnisotropy);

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

        public static AnisotropyDegreeMsr Read(string pathName)
        {
            AnisotropyDegreeMsr ret = new AnisotropyDegreeMsr();

            nint dic = WrappingProxy.CVpDictionary_New("AnisotropyDegreeMsr");
            // A zero return means the read failed; the exception is thrown before SetInterface
            // runs, so no half-built object is returned.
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
            // The single name "time" goes with the frame handle, matching the one index the
            // anisotropy getter takes.
            string[] allNames = { "time" };
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, refDf.Handle, allNames);
            if (WrappingProxy.CVpError_Failed())
                throw new InvalidOperationException(Data.GetLastError());
            return df;
        }

        public FieldInformation anisotropyInformation { get { CheckInit(); return m_objAnisotropyInformation; } }

        public double anisotropy(int time)
        {
            CheckInit();
            // The time argument becomes a one-element long index, so time 3 gives {3}. Failure is
            // detected by querying the native error state afterwards, not by inspecting the
            // returned double.
            var idc = new[] { (long)time }; double ret = WrappingProxy.CVpArray_GetValueAsDouble(m_objAnisotropy, idc, false);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return ret;
        }
    }
}
