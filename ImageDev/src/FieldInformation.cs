using System;
using static ImageDev.WrappingProxy;
using IOLink;
using System.Reflection.Emit;

namespace ImageDev
{
	/** \ingroup img1_img2_bind_net_Data_Measurements
	 *  @{
	 */
	public class FieldInformation
	{
		/// <summary>
		/// Native array handle used by every getter; nothing here frees it, so it must outlive this
		/// object.
		/// </summary>
		private IntPtr m_array;

		/**
		 * Returns the shape of an ROI
		 * @return shape of the ROI
		 */
		public int[] shape
		{
			get
			{
				// Each read queries the native array again, so the result tracks the current state
				// of the handle.
				return CVpArray_GetShape(m_array);
			}
		}

		/**
		 * Returns the physical unit of an ROI
		 * @return physical unit of the ROI
		 */
		public string physicalUnit
		{
			get
			{
				return HelperMsr.GetPhysicalUnit(m_array);
			}
		}

		/**
		 * Returns the physical information of an ROI
		 * @return physical information of the ROI
		 */
		public Data.PhysicalInformation physicalInformation
		{
			get
			{
				return HelperMsr.GetPhysicalInformation(m_array);
			}
		}

		/**
		 * Returns the physical dimension of a ROI
		 * @return physical dimension of the ROI
		 */
		public Data.PhysicalDimension physicalDimension
		{
			get
			{
				return HelperMsr.GetPhysicalDimension(m_array);
			}
		}

		/// <summary>
		/// Only the library builds this, from a handle it already owns.
		/// </summary>
		internal FieldInformation(IntPtr array)
		{
			m_array = array;
		}
	}

	/** @}*/
}
