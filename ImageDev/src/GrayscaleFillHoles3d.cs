/*
 * Runs the algorithm registered as "GrayscaleFillHoles3d", passing an input image, a float filling
 * threshold, one of three neighborhood options and an output image to the base under string keys.
 * Image views are also cached in fields that Execute checks. When the output is null, Execute
 * registers a 1×1 UINT8 placeholder before running and clears the field again only if the run
 * throws.
 */
namespace ImageDev
{
	public sealed class GrayscaleFillHoles3d : Data.GenericAlgorithm
	{
		/// <summary>
		/// Values 0, 1 and 2 are stored as integers and cast back by the getter, so their order
		/// matters.
		/// </summary>
		public enum Neighborhood
		{
			CONNECTIVITY_6 = 0,
			CONNECTIVITY_18 = 1,
			CONNECTIVITY_26 = 2
		}

		private IOLink.ImageView m_inputImage;
		private IOLink.ImageView m_outputImage;

		public GrayscaleFillHoles3d()
			: base("GrayscaleFillHoles3d")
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

		public double thresholdFillingValue
		{
			get
			{
				return GetFloat64("thresholdFillingValue");
			}
			set
			{
				SetFloat64("thresholdFillingValue", value);
			}
		}

		public Neighborhood neighborhood
		{
			get
			{
				return (Neighborhood)GetEnumeration("neighborhood");
			}
			set
			{
				SetEnumeration("neighborhood", (int)value);
			}
		}

		public IOLink.ImageView outputImage
		{
			get
			{
				return this.m_outputImage;
			}

			set
			{
				if (value == null)
					SetImage("outputImage", null);
				else SetImage("outputImage", value);
				this.m_outputImage = value;
			}
		}

		public override void Execute()
		{
			bool outputImageAllocatedHere = false;
			if (this.m_outputImage == null)
			{
				this.outputImage = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputImageAllocatedHere = true;
			}

			try
			{
				// A failure here leaves a caller-supplied output untouched; only a placeholder
				// made in this call is dropped before rethrowing.
				base.Execute();
			}
			catch
			{
				// free native image only if it was allocated here
				if (outputImageAllocatedHere) this.m_outputImage = null;
				throw;
			}
		}
	}

}
