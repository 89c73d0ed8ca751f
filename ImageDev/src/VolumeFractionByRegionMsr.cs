using System;

namespace ImageDev
{
	/// <summary>
	/// Read-only view over a native dictionary of measurement results. Every accessor calls
	/// CheckInit first, so an instance whose dictionary handle was zero throws instead of reading
	/// from an unset array handle.
	/// </summary>
	public class VolumeFractionByRegionMsr : Data.GenericObjectModel
	{
		/// <summary>
		/// Internal constructor - objects of this class shouldn't be created in code
		/// </summary>
		internal VolumeFractionByRegionMsr()
		{
		}

		/// <summary>
		/// Internal initializer
		/// </summary>
		/// <param name="dic">dictionary interface</param>
		internal void SetInterface(System.IntPtr dic)
		{
			// A zero handle leaves the object uninitialized and stores no dictionary, so later
			// accessors fail with "Measurement not available."
			if (dic == System.IntPtr.Zero) { m_init = false; m_dic = System.IntPtr.Zero; return; }
			m_objIntersectionRatio = WrappingProxy.CVpDictionary_GetArrayByName(dic, "intersectionRatio");
			m_objIntersectionRatioInformation = new ImageDev.FieldInformation(m_objIntersectionRatio);
			m_init = true;
			// The dictionary handle is stored only after every named array has been resolved, so
			// m_init and m_dic are set together.
			m_dic = dic;
		}


		/// <summary>
		/// Internal function to validate initialization
		/// </summary>
		internal void CheckInit()
		{
			if (!m_init)
			{
				throw new System.Exception("Measurement not available.");
			}
		}

		/// <summary>
		/// Writes the content of the VolumeFractionByRegionMsr into the given path.
		/// </summary>
		/// <param name="pathName">Path where to write the VolumeFractionByRegionMsr.</param>
		public void Write(string pathName)
		{
			// The native writer returns zero on failure; the reason is taken from the library's
			// last error rather than from the return value.
			if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
		}

		/// <summary>
		/// Reads the content of the VolumeFractionByRegionMsr from the given path.
		/// </summary>
		public static VolumeFractionByRegionMsr Read(string pathName)
		{
			VolumeFractionByRegionMsr message = new VolumeFractionByRegionMsr();
			System.IntPtr dic = WrappingProxy.CVpDictionary_New("VolumeFractionByRegionMsr");
			// On a failed read the exception leaves the new dictionary handle unattached to any
			// wrapper, and the message object is never returned.
			if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			message.SetInterface(dic);
			return message;
		}

		/// <summary>
		/// Converts VolumeFractionByRegionMsr to a data frame.
		/// </summary>
		public IOLink.DataFrameView ToDataFrame()
		{
			// Starts as an empty zero-by-zero frame with no columns; the native call fills in rows
			// and columns, so nothing here fixes the shape in advance.
			IOLink.DataFrameView result = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { (ulong)0, (ulong)0 }), new string[] {}, new IOLink.DataType[] {});
			System.Runtime.InteropServices.HandleRef dataframe = IOLink.DataFrameView.getCPtr(result);
			// Passes "particle" as the measure name so the data frame has a particle dimension,
			// unlike the model wrappers, which pass an empty list.
			string[] measures = new string[] { "particle"};
			WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dataframe.Handle, measures);
			// The conversion call returns nothing, so failure is detected only through the
			// library's global error flag, which must be checked right after the call.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			return result;
		}





		private System.IntPtr m_objIntersectionRatio;
		private FieldInformation m_objIntersectionRatioInformation;
		public ImageDev.FieldInformation intersectionRatioInformation
		{
			get { CheckInit(); return m_objIntersectionRatioInformation; }
		}

		/// <summary>
		///Intersection ratio of particle with respect to regions.
		///</summary>
		///<remarks>
		/// intersectionRatio [in] [out] The array of size nbOfParticles * nbOfRegions containing for each particle the intersection ratio with each region.
		/// </remarks>
		public double intersectionRatio(int particle, int region)
		{
			CheckInit();
			// Two-dimensional index, particle first, then region, matching the nbOfParticles by
			// nbOfRegions layout. For example, with 3 particles and 4 regions the valid pairs run
			// from (0,0) to (2,3).
			long[] index = new long[] { particle, region };
			double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objIntersectionRatio, index, false);
			// An out-of-range particle or region is reported by the native error flag and surfaces
			// as ArgumentException, not IndexOutOfRangeException.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}
    }
}
