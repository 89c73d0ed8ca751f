/*
 * Exposes a radial intensity profile stored in a native dictionary: a radius per radius index,
 * read as an unsigned integer, and a mean per radius index, channel and time, read as a double.
 * Read loads the dictionary and passes it to SetInterface, which caches both array handles and
 * their FieldInformation before marking the object bound. The value methods call CheckInit, read
 * one element and convert the native error flag into an ArgumentException. ToDataFrame passes
 * "radiusIndex" and "time" as its dimension list.
 */
using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    public class CylindricalIntensityProfileMsr : Data.GenericObjectModel
    {
        private IntPtr m_objRadius;
        private FieldInformation m_objRadiusInformation;
        private IntPtr m_objMean;
        private FieldInformation m_objMeanInformation;

        internal CylindricalIntensityProfileMsr()
        {}

        internal void SetInterface(IntPtr dic)
        {
            // A zero handle unbinds the object, and the accessors then throw from CheckInit.
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objRadius = WrappingProxy.CVpDictionary_GetArrayByName(dic, "radius");
            m_objRadiusInformation = new FieldInformation(m_objRadius);
            m_objMean = WrappingProxy.CVpDictionary_GetArrayByName(dic, "mean");
            m_objMeanInformation = new FieldInformation(m_objMean);

            // Set after both lookups, so a passing CheckInit implies both handles were fetched.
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

        /// <summary>
        /// Write does not call CheckInit; a zero native result becomes an
        /// InvalidOperationException.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
        }

        public static CylindricalIntensityProfileMsr Read(string pathName)
        {
            CylindricalIntensityProfileMsr msr = new CylindricalIntensityProfileMsr();
            IntPtr dic = WrappingProxy.CVpDictionary_New("CylindricalIntensityProfileMsr");
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            msr.SetInterface(dic);
            return msr;
        }

        public DataFrameView ToDataFrame()
        {
            ulong[] shape = new ulong[2];

            DataType[] colType = new DataType[0];

            // Create new DataFrame based on the keys and types found
            IOLink.DataFrameView frame = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(shape), new string[0], colType);

            // Convert the DataFrame C# proxy to a C++ HandleRef for interop
            HandleRef frame_handle = IOLink.DataFrameView.getCPtr(frame);

            // Two dimension names, "radiusIndex" then "time", unlike the single "time" passed by
            // several sibling classes.
            string[] terminalDimensions = new string[]
            {
                "radiusIndex", "time"
            };

            // Call the C++ function to handle the heavy lifting
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, frame_handle.Handle, terminalDimensions);

            if (WrappingProxy.CVpError_Failed())
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            
            return frame;
        }

        public FieldInformation radiusInformation
        {
            get
            {
                CheckInit();
                return m_objRadiusInformation;
            }
        }
            
        public ulong radius(int radiusIndex)
        {
            CheckInit();
            // One entry: radius(3) reads element {3} of "radius" as ulong, with no channel or time
            // index.
            long[] index = new long[]{radiusIndex};
            ulong valueReturn = WrappingProxy.CVpArray_GetValueAsUInt(m_objRadius, index, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }

        public FieldInformation meanInformation
        {
            get
            {
                CheckInit();
                return m_objMeanInformation;
            }
        }
            
        public double mean(int radiusIndex, int channel, int time)
        {
            CheckInit();
            // Three entries in the order radiusIndex, channel, time; mean(3, 0, 2) reads element
            // {3, 0, 2}.
            long[] index = new long[]{radiusIndex, channel, time};
            double valueReturn = WrappingProxy.CVpArray_GetValueAsDouble(m_objMean, index, false);
            // Failure comes only through the shared error flag, which is checked right after the
            // read.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }
    }
}
