/*
 * Reads per-channel, per-time pixel counts out of a native measurement dictionary. Read loads the
 * dictionary from a file and hands it to SetInterface, which caches the "pixelCount" array handle
 * with its FieldInformation and sets the inherited m_init and m_dic. The accessors call CheckInit
 * first, so they work only once a non-zero handle is bound. Write and ToDataFrame pass m_dic to
 * native code, and native failures become exceptions carrying the message from Data.GetLastError.
 */
using IOLink;
using System;
using System.Runtime.InteropServices;

namespace ImageDev
{
    public class CompareMsr : Data.GenericObjectModel
    {
        private IntPtr m_objPixelCount;
        private FieldInformation m_objPixelCountInformation;

        internal CompareMsr()
        {}

        internal void SetInterface(IntPtr dic)
        {
            // A zero handle leaves the object unbound, so pixelCountInformation and pixelCount
            // throw from CheckInit afterwards.
            if (dic == IntPtr.Zero)
            {
                m_init = false;
                m_dic = IntPtr.Zero;
                return;
            }

            m_objPixelCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "pixelCount");
            m_objPixelCountInformation = new FieldInformation(m_objPixelCount);

            // m_init is set only after the array lookup, so a passing CheckInit means the handle
            // was fetched.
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

        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
        }

        public static CompareMsr Read(string pathName)
        {
            CompareMsr msr = new CompareMsr();
            IntPtr dic = WrappingProxy.CVpDictionary_New("CompareMsr");
            // On a failed read the exception is thrown before SetInterface runs, so no half-bound
            // object is returned.
            if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            msr.SetInterface(dic);
            return msr;
        }

        public DataFrameView ToDataFrame()
        {
            // Both extents are zero, so the frame starts 0 by 0 with no columns; the native
            // conversion writes into it through the handle taken below.
            ulong[] shape = new ulong[2];

            DataType[] colType = new DataType[0];

            // Create new DataFrame based on the keys and types found
            IOLink.DataFrameView frame = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(shape), new string[0], colType);

            // Convert the DataFrame C# proxy to a C++ HandleRef for interop
            HandleRef frame_handle = IOLink.DataFrameView.getCPtr(frame);

            string[] terminalDimensions = new string[]
            {
                "time"
            };

            // Call the C++ function to handle the heavy lifting
            WrappingProxy.CVpDictionary_ToDataFrame(m_dic, frame_handle.Handle, terminalDimensions);

            if (WrappingProxy.CVpError_Failed())
            {
                throw new InvalidOperationException(Data.GetLastError());
            }
            
            return frame;
        }

        public FieldInformation pixelCountInformation
        {
            get
            {
                CheckInit();
                return m_objPixelCountInformation;
            }
        }
            
        public ulong pixelCount(int channel, int time)
        {
            CheckInit();
            // Two entries, channel then time: pixelCount(1, 3) reads element {1, 3}.
            long[] indexZYXCT = new long[]{channel, time};
            ulong valueReturn = WrappingProxy.CVpArray_GetValueAsUInt(m_objPixelCount, indexZYXCT, false);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new ArgumentException(Data.GetLastError());
            }
            return valueReturn;
        }
    }
}
