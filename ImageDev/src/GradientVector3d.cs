/*
 * Runs the algorithm registered as "GradientVector3d" through the generic algorithm base. Each
 * property setter passes its value to the base under a string key. Image properties also keep the
 * view in a private field, and their getters return that field; enum and vector getters read back
 * from the base. Execute first fills any of the three outputs that is still null with a 1×1 UINT8
 * view, so all three are non-null after a successful call.
 */
namespace ImageDev
{
	public sealed class GradientVector3d : Data.GenericAlgorithm
	{
		/// <summary>
		/// SetEnumeration stores the integer value of each member, and the getter casts it back, so
		/// renumbering members changes what a stored setting means.
		/// </summary>
		public enum GradientOperator
		{
			GAUSSIAN = 0,
			SOBEL = 1,
			PREWITT = 2
		}

		public enum FilterMode
		{
			FINITE = 0,
			RECURSIVE = 1
		}

		public enum OutputType
		{
			SIGNED_INTEGER_8_BIT = 0,
			SIGNED_INTEGER_16_BIT = 1,
			SIGNED_INTEGER_32_BIT = 2,
			FLOAT_32_BIT = 3
		}

		/// <summary>
		/// These are copies of the views handed to SetImage. Execute tests these fields, not the
		/// base, to decide whether an output is missing.
		/// </summary>
		private IOLink.ImageView m_inputImage;
		private IOLink.ImageView m_outputImageX;
		private IOLink.ImageView m_outputImageY;
		private IOLink.ImageView m_outputImageZ;

		public GradientVector3d()
			: base("GradientVector3d")
		{
		}

		public IOLink.ImageView inputImage
		{
			get
			{
				return this.m_inputImage;
			}

			set
			{
				if (value == null)
					SetImage("inputImage", null);
				else SetImage("inputImage", value);
				this.m_inputImage = value;
			}
		}

		public GradientOperator gradientOperator
		{
			get
			{
				return (GradientOperator)GetEnumeration("gradientOperator");
			}
			set
			{
				SetEnumeration("gradientOperator", (int)value);
			}
		}

		public double[] standardDeviation
		{
			get
			{
				return GetVector3d("standardDeviation");
			}
			set
			{
				// The getter reads the vector from the base again on every access; nothing is
				// cached on this side.
				SetVector3d("standardDeviation", value);
			}
		}

		public FilterMode filterMode
		{
			get
			{
				return (FilterMode)GetEnumeration("filterMode");
			}
			set
			{
				SetEnumeration("filterMode", (int)value);
			}
		}

		public OutputType outputType
		{
			get
			{
				return (OutputType)GetEnumeration("outputType");
			}
			set
			{
				SetEnumeration("outputType", (int)value);
			}
		}

		public IOLink.ImageView outputImageX
		{
			get
			{
				return this.m_outputImageX;
			}

			set
			{
				if (value == null)
					SetImage("outputImageX", null);
				else SetImage("outputImageX", value);
				this.m_outputImageX = value;
			}
		}

		public IOLink.ImageView outputImageY
		{
			get
			{
				return this.m_outputImageY;
			}

			set
			{
				if (value == null)
					SetImage("outputImageY", null);
				else SetImage("outputImageY", value);
				this.m_outputImageY = value;
			}
		}

		public IOLink.ImageView outputImageZ
		{
			get
			{
				return this.m_outputImageZ;
			}

			set
			{
				if (value == null)
					SetImage("outputImageZ", null);
				else SetImage("outputImageZ", value);
				this.m_outputImageZ = value;
			}
		}

		/// <summary>
		/// Each output has its own flag, so a failure clears only placeholders made in this call.
		/// Example: X was supplied and Y and Z were null, so Y and Z get allocated. If the base
		/// throws, the Y and Z fields go back to null and X keeps the caller's view.
		/// </summary>
		public override void Execute()
		{
			bool outputImageXAllocatedHere = false;
			if (this.m_outputImageX == null)
			{
				// The placeholder goes through the property setter rather than the field, so it is
				// registered with the base before base.Execute runs.
				this.outputImageX = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputImageXAllocatedHere = true;
			}

			bool outputImageYAllocatedHere = false;
			if (this.m_outputImageY == null)
			{
				this.outputImageY = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputImageYAllocatedHere = true;
			}

			bool outputImageZAllocatedHere = false;
			if (this.m_outputImageZ == null)
			{
				this.outputImageZ = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputImageZAllocatedHere = true;
			}

			try
			{
				base.Execute();
			}
			catch
			{
				// free native image only if it was allocated here
				if (outputImageXAllocatedHere) this.m_outputImageX = null;
				if (outputImageYAllocatedHere) this.m_outputImageY = null;
				if (outputImageZAllocatedHere) this.m_outputImageZ = null;
				throw;
			}
		}
	}

}
