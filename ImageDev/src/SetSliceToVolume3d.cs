/*
 * Wraps the algorithm named "SetSliceToVolume3d", which takes a destination image, a source image,
 * an axis and a slice index, and produces an output image. Images are passed to the base by name
 * and cached in fields. The axis is passed as its integer value. Execute allocates a placeholder
 * output if none is set before running the base.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SetSliceToVolume3d : Data.GenericAlgorithm
	{
		/// <summary>
		/// Values are sent to the base as plain integers: X_AXIS is 0, Y_AXIS 1 and Z_AXIS 2.
		/// </summary>
		public enum Axis
		{
			X_AXIS = 0,
			Y_AXIS,
			Z_AXIS,
		}

		private IOLink.ImageView m_inputDestinationImage = null;
		private IOLink.ImageView m_inputSourceImage = null;
		private IOLink.ImageView m_outputImage = null;

		public SetSliceToVolume3d() : base("SetSliceToVolume3d")
		{
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputDestinationImage
		{
			get { return m_inputDestinationImage; }
			set
			{
				if (value is null) SetImage("inputDestinationImage", null);
				else SetImage("inputDestinationImage", value);
				m_inputDestinationImage = value;
			}
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputSourceImage
		{
			get { return m_inputSourceImage; }
			set
			{
				if (value is null) SetImage("inputSourceImage", null);
				else SetImage("inputSourceImage", value);
				m_inputSourceImage = value;
			}
		}

		// Enumeration input setter and getter
		public Axis axis
		{
			// The cast back to Axis does not check the range, so an integer such as 5 from the
			// base would give an unnamed Axis value rather than an exception.
			get { return (Axis) GetEnumeration("axis"); }
			set { SetEnumeration("axis", (int) value); }
		}

		// integer input setter and getter
		public int sliceIndex
		{
			// The slice index is a signed int and is forwarded unchanged. For example, 3 with axis
			// Z_AXIS sends "sliceIndex" 3 and "axis" 2.
			get { return GetInt32("sliceIndex"); }
			set { SetInt32("sliceIndex", value); }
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


		public override void Execute()
		{
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputImage is null)
			{
				// The placeholder is assigned through the property, so the base holds it under
				// "outputImage" as well.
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
					m_outputImage = null;
				}
				throw;
			}
		}
	}
}
