/*
 * Wraps the algorithm named "SequenceToVolume" with one input sequence and one output volume.
 * Views are forwarded to the base as named parameters and cached in fields. Execute guarantees an
 * output view exists before delegating, and forgets it again on failure if it made it.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SequenceToVolume : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputSequence = null;
		private IOLink.ImageView m_outputVolume = null;

		public SequenceToVolume() : base("SequenceToVolume")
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
		public IOLink.ImageView outputVolume
		{
			get { return m_outputVolume; }
			set
			{
				if (value is null) SetImage("outputVolume", null);
				else SetImage("outputVolume", value);
				m_outputVolume = value;
			}
		}


		public override void Execute()
		{
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputVolume is null)
			{
				// Without an assigned output, a 1 by 1 UINT8 view is created and assigned through
				// outputVolume, so the base receives it too.
				outputVolume = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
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
					m_outputVolume = null;
				}
				throw;
			}
		}
	}
}
