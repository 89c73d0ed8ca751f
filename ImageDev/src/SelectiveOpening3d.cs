/*
 * Exposes the algorithm named "SelectiveOpening3d" through the same property-to-parameter mapping
 * as the 2D wrapper. It takes a binary input image, unsigned iteration count and threshold, and a
 * binary output image. Execute creates an output view only when none is set.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SelectiveOpening3d : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputBinaryImage = null;
		private IOLink.ImageView m_outputBinaryImage = null;

		public SelectiveOpening3d() : base("SelectiveOpening3d")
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
			// Records whether the output view was created by this call, so the error path can tell
			// it apart from one the caller supplied.
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputBinaryImage is null)
			{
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
					// Only a view allocated in this call is dropped, so the next Execute allocates
					// a fresh one. A caller-supplied output stays assigned, and the bare throw
					// keeps the original exception and stack trace.
					m_outputBinaryImage = null;
				}
				throw;
			}
		}
	}
}
