using System ;
using IOLink ;

namespace ImageDev {
	/// <summary>
	/// Wraps the algorithm named "SigmaFilter3d", the three-dimensional counterpart of the 2D
	/// wrapper. It adds kernelSizeZ to the X and Y kernel sizes and keeps the standard deviation
	/// and population threshold. Scalars are stored only in the base under their names. Images are
	/// forwarded and cached. Execute allocates a placeholder output when none is set and clears it
	/// again if the base throws.
	/// </summary>
	public sealed class SigmaFilter3d : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputImage = null;
		private IOLink.ImageView m_outputImage = null;

		public SigmaFilter3d() : base("SigmaFilter3d")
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

		// integer input setter and getter
		public int kernelSizeX
		{
			// The three kernel sizes are independent parameters. A 3 by 3 by 5 window sets
			// kernelSizeX 3, kernelSizeY 3 and kernelSizeZ 5.
			get { return GetInt32("kernelSizeX"); }
			set { SetInt32("kernelSizeX", value); }
		}

		// integer input setter and getter
		public int kernelSizeY
		{
			get { return GetInt32("kernelSizeY"); }
			set { SetInt32("kernelSizeY", value); }
		}

		// integer input setter and getter
		public int kernelSizeZ
		{
			// Z is the only parameter this wrapper has beyond the 2D one.
			get { return GetInt32("kernelSizeZ"); }
			set { SetInt32("kernelSizeZ", value); }
		}

		// Decimal input setter and getter
		public double standardDeviation
		{
			get { return GetFloat64("standardDeviation"); }
			set { SetFloat64("standardDeviation", value); }
		}

		// integer input setter and getter
		public int populationThreshold
		{
			get { return GetInt32("populationThreshold"); }
			set { SetInt32("populationThreshold", value); }
		}

		// dvimage output setter and getter
		public IOLink.ImageView outputImage
		{
			get { return m_outputImage; }
			set
			{
				if (value is null) SetImage("outputImage", null);
				else SetImage("outputImage", value);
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
					// Only a placeholder made in this call is forgotten. A view set by the caller
					// stays, and the exception is rethrown unchanged.
					m_outputImage = null;
				}
				throw;
			}
		}
	}
}
