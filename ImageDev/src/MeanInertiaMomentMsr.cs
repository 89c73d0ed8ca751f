using System;
using System.Runtime.InteropServices;
using System.Linq;
using IOLink;

namespace ImageDev
{
	/// <summary>
	/// Class to hold all the measurements stored in this tag
	/// </summary>
	public class MeanInertiaMomentMsr : Data.GenericObjectModel
	{
		/// <summary>
		/// The single column of this measurement, indexed by time.
		/// </summary>
		private IntPtr m_objMeanMoment = new IntPtr();
		private FieldInformation m_objMeanMomentInformation;

		/// <summary>
		/// Internal so that instances only come from Read or from the wrapping.
		/// </summary>
		internal MeanInertiaMomentMsr()
		{
		}

		/// <summary>
		/// create this structure from an IntPtr in the wrapping process the structure is cast in IntPtr
		/// this method retrieves the structure from the IntPtr
		/// this method is called by the wrapping
		/// </summary>
		internal void SetInterface(IntPtr dic)
		{
			// A zero dictionary leaves the measurement unavailable, and meanMoment then throws
			// through CheckInit.
			if (dic == IntPtr.Zero)
			{
				m_init = false;
				m_dic = IntPtr.Zero;
			}
			else
			{
				this.m_objMeanMoment = WrappingProxy.CVpDictionary_GetArrayByName(dic, "meanMoment");
				m_objMeanMomentInformation = new ImageDev.FieldInformation(m_objMeanMoment);
				// Marked available only after the column handle and its information are both set.
				m_init = true;
				m_dic = dic;
			}
		}


		/// <summary>
		/// Check if the measurement is available
		/// </summary>
		internal void CheckInit()
		{
			if (!m_init)
			{
				throw new Exception("Measurement not available.");
			}
		}

		/// <summary>
		/// Write the measurement in a file at the specified path.
		/// If there is one directory in the specified path and it doesn't exist then it's created.
		/// </summary>
		public void Write(string pathName)
		{
			int ret;
			ret = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
			if (ret == 0)
				throw new System.InvalidOperationException(Data.GetLastError());
		}

		/// <summary>
		/// Read the measurement contained in the file at the specified path.
		/// </summary>
		public static MeanInertiaMomentMsr Read(string pathName)
		{
			MeanInertiaMomentMsr msr = new MeanInertiaMomentMsr();
			// The dictionary type name must match this class for the read to fill the meanMoment
			// column.
			IntPtr ptr = WrappingProxy.CVpDictionary_New("MeanInertiaMomentMsr");
			int ret;
			ret = WrappingProxy.CVpDictionary_Read(ptr, pathName);
			if (ret == 0)
				throw new System.InvalidOperationException(Data.GetLastError());
			msr.SetInterface(ptr);
			return msr;
		}

		/// <summary>
		/// write the measurement in a new DataFrame.
		/// </summary>
		public DataFrameView ToDataFrame()
		{
			string[] vertexFields = new string[0];
			DataType[] vertexTypes = new DataType[0];
			DataFrameView df = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(new ulong[2]), vertexFields, vertexTypes);
			HandleRef hr = DataFrameView.getCPtr(df);
			// Rows of the exported frame are indexed by "time".
			string[] treatedMeasurements = { "time" };
			WrappingProxy.CVpDictionary_ToDataFrame(m_dic, hr.Handle, treatedMeasurements);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			return df;
		}

		/// <summary>
		/// Information about the colunm meanMoment
		/// </summary>
		public ImageDev.FieldInformation meanMomentInformation
		{
			get
			{
				CheckInit();
				return m_objMeanMomentInformation;
			}
		}

		/// <summary>
		/// MeanMoment
		/// </summary>
		public double meanMoment(int time)
		{
			CheckInit();
			// The index is a time step wrapped as a one-element array. For example, time 0 gives
			// xs = { 0 }.
			long[] xs = { time };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMeanMoment, xs, false);
			// A time index the native array rejects is raised as ArgumentException.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}
	}
}
