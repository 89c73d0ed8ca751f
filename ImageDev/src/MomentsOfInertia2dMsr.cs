using System;
using System.Runtime.InteropServices;
using System.Linq;
using IOLink;

namespace ImageDev
{
	/// <summary>
	/// Class to hold all the measurements stored in this tag
	/// </summary>
	public class MomentsOfInertia2dMsr : Data.GenericObjectModel
	{
		/// <summary>
		/// Six time-indexed columns, each stored as a handle next to the FieldInformation built
		/// from it.
		/// </summary>
		private IntPtr m_objBarycenterX = new IntPtr();
		private FieldInformation m_objBarycenterXInformation;
		private IntPtr m_objBarycenterY = new IntPtr();
		private FieldInformation m_objBarycenterYInformation;
		private IntPtr m_objMomentXX = new IntPtr();
		private FieldInformation m_objMomentXXInformation;
		private IntPtr m_objMomentYY = new IntPtr();
		private FieldInformation m_objMomentYYInformation;
		private IntPtr m_objMomentXY = new IntPtr();
		private FieldInformation m_objMomentXYInformation;
		private IntPtr m_objOrientation = new IntPtr();
		private FieldInformation m_objOrientationInformation;

		/// <summary>
		/// Internal so that instances only come from Read or from the wrapping.
		/// </summary>
		internal MomentsOfInertia2dMsr()
		{
		}

		/// <summary>
		/// create this structure from an IntPtr in the wrapping process the structure is cast in IntPtr
		/// this method retrieves the structure from the IntPtr
		/// this method is called by the wrapping
		/// </summary>
		internal void SetInterface(IntPtr dic)
		{
			// A zero dictionary keeps m_init false, so every column getter throws instead of using
			// default handles.
			if (dic == IntPtr.Zero)
			{
				m_init = false;
				m_dic = IntPtr.Zero;
			}
			else
			{
				// Columns are looked up by exact native name. Each FieldInformation must be built
				// after its handle is fetched.
				this.m_objBarycenterX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "barycenterX");
				m_objBarycenterXInformation = new ImageDev.FieldInformation(m_objBarycenterX);
				this.m_objBarycenterY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "barycenterY");
				m_objBarycenterYInformation = new ImageDev.FieldInformation(m_objBarycenterY);
				this.m_objMomentXX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentXX");
				m_objMomentXXInformation = new ImageDev.FieldInformation(m_objMomentXX);
				this.m_objMomentYY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentYY");
				m_objMomentYYInformation = new ImageDev.FieldInformation(m_objMomentYY);
				this.m_objMomentXY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentXY");
				m_objMomentXYInformation = new ImageDev.FieldInformation(m_objMomentXY);
				this.m_objOrientation = WrappingProxy.CVpDictionary_GetArrayByName(dic, "orientation");
				m_objOrientationInformation = new ImageDev.FieldInformation(m_objOrientation);
				// Availability is set only after all six columns are fetched, and the dictionary
				// is kept for Write and ToDataFrame.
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
			// A return value of 0 means the write failed. The message comes from the library's
			// last error.
			ret = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
			if (ret == 0)
				throw new System.InvalidOperationException(Data.GetLastError());
		}

		/// <summary>
		/// Read the measurement contained in the file at the specified path.
		/// </summary>
		public static MomentsOfInertia2dMsr Read(string pathName)
		{
			MomentsOfInertia2dMsr msr = new MomentsOfInertia2dMsr();
			// The type name must match this measurement for the file to be read into the expected
			// columns.
			IntPtr ptr = WrappingProxy.CVpDictionary_New("MomentsOfInertia2dMsr");
			int ret;
			ret = WrappingProxy.CVpDictionary_Read(ptr, pathName);
			// A failed read throws before SetInterface, so no partially read object escapes.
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
			// Starts as an empty 0 by 0 frame with no fields. The native conversion fills it.
			DataFrameView df = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(new ulong[2]), vertexFields, vertexTypes);
			HandleRef hr = DataFrameView.getCPtr(df);
			// Rows are indexed by "time", one per time step.
			string[] treatedMeasurements = { "time" };
			WrappingProxy.CVpDictionary_ToDataFrame(m_dic, hr.Handle, treatedMeasurements);
			// The conversion returns nothing, so failure is read from the error state.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			return df;
		}

		/// <summary>
		/// Information about the colunm barycenterX
		/// </summary>
		public ImageDev.FieldInformation barycenterXInformation
		{
			get
			{
				CheckInit();
				return m_objBarycenterXInformation;
			}
		}

		/// <summary>
		/// Barycenter X
		/// </summary>
		public double barycenterX(int time)
		{
			CheckInit();
			// The single time index is wrapped as a one-element long array. For example, time 2
			// gives xs = { 2 }.
			long[] xs = { time };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objBarycenterX, xs, false);
			// An out-of-range time step is reported by the native error state and raised as
			// ArgumentException.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm barycenterY
		/// </summary>
		public ImageDev.FieldInformation barycenterYInformation
		{
			get
			{
				CheckInit();
				return m_objBarycenterYInformation;
			}
		}

		/// <summary>
		/// Barycenter Y
		/// </summary>
		public double barycenterY(int time)
		{
			CheckInit();
			// Use the same time index as barycenterX to get both coordinates of one barycenter.
			long[] xs = { time };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objBarycenterY, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentXX
		/// </summary>
		public ImageDev.FieldInformation momentXXInformation
		{
			get
			{
				CheckInit();
				return m_objMomentXXInformation;
			}
		}

		/// <summary>
		/// Moment Ixx
		/// </summary>
		public double momentXX(int time)
		{
			CheckInit();
			long[] xs = { time };
			double value;
			// The three moment columns share the time index, so one time value selects a
			// consistent set of moments.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentXX, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentYY
		/// </summary>
		public ImageDev.FieldInformation momentYYInformation
		{
			get
			{
				CheckInit();
				return m_objMomentYYInformation;
			}
		}

		/// <summary>
		/// Moment Iyy
		/// </summary>
		public double momentYY(int time)
		{
			CheckInit();
			long[] xs = { time };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentYY, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentXY
		/// </summary>
		public ImageDev.FieldInformation momentXYInformation
		{
			get
			{
				CheckInit();
				return m_objMomentXYInformation;
			}
		}

		/// <summary>
		/// Moment Ixy
		/// </summary>
		public double momentXY(int time)
		{
			CheckInit();
			long[] xs = { time };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentXY, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm orientation
		/// </summary>
		public ImageDev.FieldInformation orientationInformation
		{
			get
			{
				CheckInit();
				return m_objOrientationInformation;
			}
		}

		/// <summary>
		/// Orientation
		/// </summary>
		public double orientation(int time)
		{
			CheckInit();
			long[] xs = { time };
			double value;
			// Same single-index lookup as the other columns. An invalid time step raises
			// ArgumentException.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objOrientation, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}
	}
}
