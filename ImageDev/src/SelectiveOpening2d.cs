/*
 * Binds the algorithm named "SelectiveOpening2d" to one binary input, two unsigned counts and one
 * binary output. Values go to the base by parameter name. Execute supplies a placeholder output
 * when none was assigned and then delegates to the base.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SelectiveOpening2d : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputBinaryImage = null;
		private IOLink.ImageView m_outputBinaryImage = null;

		public SelectiveOpening2d() : base("SelectiveOpening2d")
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

		// unsigned integer input setter and getter
		public uint numberOfIterations
		{
			// Being uint, a negative iteration count cannot be expressed. The getter reads from
			// the base, so it reflects exactly what the base holds.
			get { return GetUInt32("numberOfIterations"); }
			set { SetUInt32("numberOfIterations", value); }
		}

		// unsigned integer input setter and getter
		public uint threshold
		{
			get { return GetUInt32("threshold"); }
			set { SetUInt32("threshold", value); }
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
				// Assigning through the property, not the field, also hands the 1 by 1 UINT8 view
				// to the base under "outputBinaryImage". After a successful run the view stays in
				// the field, so later calls reuse it.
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
