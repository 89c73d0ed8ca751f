/*
 * Wraps the algorithm named "Shade2d", with one input image and one output image passed to the
 * base by name. Execute creates a 1 by 1 UINT8 output view when none is set, runs the base, and
 * drops that view if the run throws.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class Shade2d : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputImage = null;
		private IOLink.ImageView m_outputImage = null;

		public Shade2d() : base("Shade2d")
		{
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputImage
		{
			get { return m_inputImage; }
			set
			{
				if (value is null) SetImage("inputImage", null);
				else SetImage("inputImage", value);
				m_inputImage = value;
			}
		}

		// dvimage output setter and getter
		public IOLink.ImageView outputImage
		{
			get { return m_outputImage; }
			set
			{
				if (value is null) SetImage("outputImage", null);
				else SetImage("outputImage", value);
				// The field is set last, so it changes only once the base has accepted the view.
				m_outputImage = value;
			}
		}


		public override void Execute()
		{
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputImage is null)
			{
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
