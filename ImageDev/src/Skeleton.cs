/*
 * Wraps the algorithm named "Skeleton", with one binary input and one binary output image passed
 * to the base by name and cached in fields. Execute supplies a 1 by 1 UINT8 output view when none
 * was assigned, runs the base, and drops that view again if the run throws.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class Skeleton : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputBinaryImage = null;
		private IOLink.ImageView m_outputBinaryImage = null;

		public Skeleton() : base("Skeleton")
		{
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputBinaryImage
		{
			get { return m_inputBinaryImage; }
			set
			{
				if (value is null) SetImage("inputBinaryImage", null);
				else SetImage("inputBinaryImage", value);
				m_inputBinaryImage = value;
			}
		}

		// dvimage output setter and getter
		public IOLink.ImageView outputBinaryImage
		{
			get { return m_outputBinaryImage; }
			set
			{
				if (value is null) SetImage("outputBinaryImage", null);
				else SetImage("outputBinaryImage", value);
				m_outputBinaryImage = value;
			}
		}


		public override void Execute()
		{
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputBinaryImage is null)
			{
				// Assigned through the property so the base also gets the view under
				// "outputBinaryImage". It stays assigned after a successful run.
				outputBinaryImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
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
					m_outputBinaryImage = null;
				}
				throw;
			}
		}
	}
}
