/*
 * Wraps the native algorithm registered under the name "SelectiveErosion3d" for one binary input
 * image. Each property forwards its value to the base class under a fixed parameter name. Execute
 * first makes sure an output view exists, then runs the base. Image properties also keep the
 * reference in a field, so their getters return what was last assigned here. Scalar getters read
 * the value back from the base instead.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SelectiveErosion3d : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputBinaryImage = null;
		private IOLink.ImageView m_outputBinaryImage = null;

		public SelectiveErosion3d() : base("SelectiveErosion3d")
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
				// The field is updated only after SetImage returns, so if the base throws, the
				// previous reference is kept.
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
					m_outputBinaryImage = null;
				}
				throw;
			}
		}
	}
}
