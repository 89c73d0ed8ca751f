/*
 * Connects the algorithm named "SequenceToMultispectral" to one input sequence and one output
 * spectral image, both passed as named image parameters. Execute allocates a placeholder output
 * when none is assigned and discards that placeholder if the base throws.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SequenceToMultispectral : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputSequence = null;
		private IOLink.ImageView m_outputSpectralImage = null;

		public SequenceToMultispectral() : base("SequenceToMultispectral")
		{
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputSequence
		{
			get { return m_inputSequence; }
			set
			{
				if (value is null) SetImage("inputSequence", null);
				else SetImage("inputSequence", value);
				m_inputSequence = value;
			}
		}

		// dvimage output setter and getter
		public IOLink.ImageView outputSpectralImage
		{
			get { return m_outputSpectralImage; }
			set
			{
				if (value is null) SetImage("outputSpectralImage", null);
				else SetImage("outputSpectralImage", value);
				m_outputSpectralImage = value;
			}
		}


		public override void Execute()
		{
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputSpectralImage is null)
			{
				// The placeholder goes through the property setter, so the base and the field
				// receive the same view.
				outputSpectralImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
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
					// Only the field is reset here, so a later Execute sees null and allocates
					// again.
					m_outputSpectralImage = null;
				}
				throw;
			}
		}
	}
}
