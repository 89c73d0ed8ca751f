/*
 * Runs the algorithm registered as "HistogramEqualization" with an input image, a range mode,
 * two-element input and output intensity ranges and an output image, each sent to the base under
 * its own key. Image views are cached in fields, while the enum and the range arrays are read back
 * from the base. Execute supplies a 1×1 UINT8 output when none was set and clears it only if the
 * run fails.
 */
namespace ImageDev
{
	public sealed class HistogramEqualization : Data.GenericAlgorithm
	{
		/// <summary>
		/// The integer values 0 and 1 are what SetEnumeration stores.
		/// </summary>
		public enum RangeMode
		{
			MIN_MAX = 0,
			OTHER = 1
		}

		private IOLink.ImageView m_inputImage;
		private IOLink.ImageView m_outputImage;

		public HistogramEqualization()
			: base("HistogramEqualization")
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

		public RangeMode rangeMode
		{
			get
			{
				return (RangeMode)GetEnumeration("rangeMode");
			}
			set
			{
				SetEnumeration("rangeMode", (int)value);
			}
		}

		/// <summary>
		/// Two-element int arrays go to SetVector2i32 under separate keys, and the getter reads
		/// from the base on each access.
		/// </summary>
		public int[] intensityInputRange
		{
			get
			{
				return GetVector2i32("intensityInputRange");
			}
			set
			{
				SetVector2i32("intensityInputRange", value);
			}
		}

		public int[] intensityOutputRange
		{
			get
			{
				return GetVector2i32("intensityOutputRange");
			}
			set
			{
				SetVector2i32("intensityOutputRange", value);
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
				// On a throw, the output field is nulled only for a view made here, and then the
				// exception is rethrown.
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
