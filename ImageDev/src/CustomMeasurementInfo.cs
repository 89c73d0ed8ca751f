/*
 * Holds a custom measurement's name, formula and description, and its Create method wraps a native
 * handle in a CustomMeasurement.
 */
using System;
using static ImageDev.WrappingProxy;
using IOLink;

namespace ImageDev
{
	/** \ingroup img1_img2_bind_net_Data_Measurements
	 *  @{
	 */

	public class CustomMeasurementInfo : MsrInfo
	{
		internal string m_description;
		internal string m_formula;

		/// <summary>
		/// The formula comes before the description in the argument order; m_name comes from
		/// MsrInfo.
		/// </summary>
		internal CustomMeasurementInfo(string name, string formula, string description)
		{
			m_name = name;
			m_description = description;
			m_formula = formula;
		}

		internal override Measurement Create(IntPtr dic)
		{
			return new Measurements.CustomMeasurement(dic);
		}

		public string description
		{
			get
			{
				return m_description;
			}
		}

		public string formula
		{
			get
			{
				return m_formula;
			}
		}
	}

	/** @}*/
}
