using System ;
using IOLink ;

namespace ImageDev {
	/// <summary>
	/// Wraps "Shearing3d"; sliceAxis and shiftAxis share one Axis enum sent as codes 0 to 2.
	/// </summary>
	public sealed class Shearing3d : Data.GenericAlgorithm
	{
		public enum Axis
		{
			X_AXIS = 0,
			Y_AXIS,
			Z_AXIS,
		}

		public enum OutputSpacingMode
		{
			/// <summary>
			/// Code 0. OTHER is 1.
			/// </summary>
			SAME_AS_INPUT = 0,
			OTHER,
		}

		private IOLink.ImageView m_inputImage = null;
		private IOLink.ImageView m_outputImage = null;

		public Shearing3d() : base("Shearing3d")
		{
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputImage
		{
			get { return m_inputImage; }
			set
			{
				if (value is null) SetImage("inputImage", null);
				else SetImage("inputImage", value);
				m_inputImage = value;
			}
		}

		// Enumeration input setter and getter
		public Axis sliceAxis
		{
			get { return (Axis) GetEnumeration("sliceAxis"); }
			set { SetEnumeration("sliceAxis", (int) value); }
		}

		// Enumeration input setter and getter
		public Axis shiftAxis
		{
			get { return (Axis) GetEnumeration("shiftAxis"); }
			set { SetEnumeration("shiftAxis", (int) value); }
		}

		// Decimal input setter and getter
		public double angle
		{
			get { return GetFloat64("angle"); }
			set { SetFloat64("angle", value); }
		}

		// Decimal input setter and getter
		public double sliceAxisOrigin
		{
			get { return GetFloat64("sliceAxisOrigin"); }
			set { SetFloat64("sliceAxisOrigin", value); }
		}

		// Enumeration input setter and getter
		public OutputSpacingMode outputSpacingMode
		{
			get { return (OutputSpacingMode) GetEnumeration("outputSpacingMode"); }
			set { SetEnumeration("outputSpacingMode", (int) value); }
		}

		// vector of decimal input setter and getter
		public double[] outputSpacing
		{
			// Exchanged as a 3-component vector through GetVector3d and SetVector3d.
			get { return GetVector3d("outputSpacing"); }
			set { SetVector3d("outputSpacing", value); }
		}

		// Decimal input setter and getter
		public double paddingValue
		{
			// Double passed through unchanged to the native "paddingValue" parameter.
			get { return GetFloat64("paddingValue"); }
			set { SetFloat64("paddingValue", value); }
		}

		// dvimage output setter and getter
		public IOLink.ImageView outputImage
		{
			get { return m_outputImage; }
			set
			{
				if (value is null) SetImage("outputImage", null);
				else SetImage("outputImage", value);
				m_outputImage = value;
			}
		}


		/// <summary>
		/// A null output gets a 1x1 UINT8 placeholder before the run.
		/// </summary>
		public override void Execute()
		{
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputImage is null)
			{
				outputImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
				isOutputAllocatedHere = true;
			}
			try
			{
				base.Execute();
			}
			catch (Exception)
			{
				if (isOutputAllocatedHere)
				{
					// Only this call's placeholder is dropped on failure.
					m_outputImage = null;
				}
				throw;
			}
		}
	}
}
