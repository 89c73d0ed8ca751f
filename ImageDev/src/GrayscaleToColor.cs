/*
 * Passes three separate gray images and one output color image to the algorithm registered as
 * "GrayscaleToColor". It has no scalar parameters. Each image setter forwards the view to the base
 * and keeps it in a field. Nothing here checks that the three inputs were set before base.Execute
 * runs.
 */
namespace ImageDev
{
	public sealed class GrayscaleToColor : Data.GenericAlgorithm
	{
		/// <summary>
		/// The getters return these fields and never query the base.
		/// </summary>
		private IOLink.ImageView m_inputGrayImage1;
		private IOLink.ImageView m_inputGrayImage2;
		private IOLink.ImageView m_inputGrayImage3;
		private IOLink.ImageView m_outputColorImage;

		public GrayscaleToColor()
			: base("GrayscaleToColor")
		{
		}

		public IOLink.ImageView inputGrayImage1
		{
			get
			{
				return this.m_inputGrayImage1;
			}

			set
			{
				if (value == null)
					SetImage("inputGrayImage1", null);
				else SetImage("inputGrayImage1", value);
				this.m_inputGrayImage1 = value;
			}
		}

		public IOLink.ImageView inputGrayImage2
		{
			get
			{
				return this.m_inputGrayImage2;
			}

			set
			{
				if (value == null)
					SetImage("inputGrayImage2", null);
				else SetImage("inputGrayImage2", value);
				this.m_inputGrayImage2 = value;
			}
		}

		public IOLink.ImageView inputGrayImage3
		{
			get
			{
				return this.m_inputGrayImage3;
			}

			set
			{
				if (value == null)
					SetImage("inputGrayImage3", null);
				else SetImage("inputGrayImage3", value);
				this.m_inputGrayImage3 = value;
			}
		}

		public IOLink.ImageView outputColorImage
		{
			get
			{
				return this.m_outputColorImage;
			}

			set
			{
				if (value == null)
					SetImage("outputColorImage", null);
				else SetImage("outputColorImage", value);
				this.m_outputColorImage = value;
			}
		}

		/// <summary>
		/// A missing output gets a 1×1 UINT8 view that is registered through the property setter.
		/// After success that view stays cached, so the next call reuses it.
		/// </summary>
		public override void Execute()
		{
			bool outputColorImageAllocatedHere = false;
			if (this.m_outputColorImage == null)
			{
				this.outputColorImage = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputColorImageAllocatedHere = true;
			}

			try
			{
				// If this throws, the placeholder field is cleared and the exception is rethrown
				// unchanged.
				base.Execute();
			}
			catch
			{
				// free native image only if it was allocated here
				if (outputColorImageAllocatedHere) this.m_outputColorImage = null;
				throw;
			}
		}
	}

}
