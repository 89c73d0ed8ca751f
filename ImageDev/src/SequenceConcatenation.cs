/*
 * Wraps the algorithm named "SequenceConcatenation", which takes two input sequences and one
 * output sequence, all passed to the base by parameter name. Each input has its own field and
 * name, so the two must be assigned separately before Execute. Execute supplies a placeholder
 * output view when none was set, then runs the base.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SequenceConcatenation : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputSequence1 = null;
		private IOLink.ImageView m_inputSequence2 = null;
		private IOLink.ImageView m_outputSequence = null;

		public SequenceConcatenation() : base("SequenceConcatenation")
		{
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputSequence1
		{
			get { return m_inputSequence1; }
			set
			{
				if (value is null) SetImage("inputSequence1", null);
				else SetImage("inputSequence1", value);
				// The view given to the base and the one returned by the getter are always the
				// same reference, null included.
				m_inputSequence1 = value;
			}
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputSequence2
		{
			get { return m_inputSequence2; }
			set
			{
				if (value is null) SetImage("inputSequence2", null);
				else SetImage("inputSequence2", value);
				m_inputSequence2 = value;
			}
		}

		// dvimage output setter and getter
		public IOLink.ImageView outputSequence
		{
			get { return m_outputSequence; }
			set
			{
				if (value is null) SetImage("outputSequence", null);
				else SetImage("outputSequence", value);
				m_outputSequence = value;
			}
		}


		public override void Execute()
		{
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputSequence is null)
			{
				// The 1 by 1 UINT8 view is only a starting object handed to the base. It is not
				// resized here.
				outputSequence = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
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
					m_outputSequence = null;
				}
				throw;
			}
		}
	}
}
