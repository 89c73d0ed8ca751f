/*
 * Runs the algorithm registered as "GroupCloseLabelsl2d" on one input image with a float
 * maxDistance, writing an output label image. Image setters forward to the base and cache the view
 * in a field. Execute registers a 1×1 UINT8 view when no output was set, and drops it again only
 * if the run throws.
 */
namespace ImageDev
{
	public sealed class GroupCloseLabelsl2d : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputObjectImage;
		private IOLink.ImageView m_outputLabelImage;

		public GroupCloseLabelsl2d()
			: base("GroupCloseLabelsl2d")
		{
		}

		public IOLink.ImageView inputObjectImage
		{
			get
			{
				return this.m_inputObjectImage;
			}

			set
			{
				if (value == null)
					SetImage("inputObjectImage", null);
				else SetImage("inputObjectImage", value);
				this.m_inputObjectImage = value;
			}
		}

		/// <summary>
		/// Stored and read only through the base under "maxDistance"; there is no local copy.
		/// </summary>
		public double maxDistance
		{
			get
			{
				return GetFloat64("maxDistance");
			}
			set
			{
				SetFloat64("maxDistance", value);
			}
		}

		public IOLink.ImageView outputLabelImage
		{
			get
			{
				return this.m_outputLabelImage;
			}

			set
			{
				if (value == null)
					SetImage("outputLabelImage", null);
				else SetImage("outputLabelImage", value);
				this.m_outputLabelImage = value;
			}
		}

		public override void Execute()
		{
			bool outputLabelImageAllocatedHere = false;
			if (this.m_outputLabelImage == null)
			{
				this.outputLabelImage = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputLabelImageAllocatedHere = true;
			}

			try
			{
				// Exceptions propagate after the locally made output field is cleared.
				base.Execute();
			}
			catch
			{
				// free native image only if it was allocated here
				if (outputLabelImageAllocatedHere) this.m_outputLabelImage = null;
				throw;
			}
		}
	}

}
