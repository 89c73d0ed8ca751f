using System ;
using System.Linq;
using IOLink ;

namespace ImageDev {
	/// <summary>
	/// Block variant of SeparateObjects. Its enums repeat SeparateObjects' integer codes but are
	/// separate types, so values cannot be assigned between the two classes without a cast.
	/// </summary>
	public sealed class SeparateObjectsByBlock : Data.GenericAlgorithm
	{
		public enum OutputType
		{
			SEPARATED_OBJECTS = 0, // Each object is separated from the other ones
			WATERSHED_RIDGES, // Each object is separated by watershed ridges
			SEPARATED_BASINS, // Each object and its watershed basin are separated from the other ones
			CONTIGUOUS_BASINS, // Each object and its watershed basin are contiguous
			CONTIGUOUS_OBJECTS,
		}

		public enum AlgorithmMode
		{
			REPEATABLE = 0, // Results are repeatable
			FAST, // Preemptive and results can vary because of processor activity
		}

		public enum Neighborhood
		{
			CONNECTIVITY_6 = 0, // Voxels separated by a face connectivity
			CONNECTIVITY_18, // Voxels separated by a face or an edge connectivity
			CONNECTIVITY_26, // Voxels separated by a face, an edge or a vertex connectivity
		}

		// Attributes
		private IOLink.ImageView m_inputBinaryImage = null;
		private IOLink.ImageView m_outputImage = null;


		// Ctro
		public SeparateObjectsByBlock() : base("SeparateObjectsByBlock")
		{
		}

		// Getter and Setter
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

		public int contrastValue
		{
			get { return GetInt32("contrastValue"); }
			set { SetInt32("contrastValue", value); }
		}

		public OutputType outputType
		{
			get { return (OutputType) GetEnumeration("outputType"); }
			set { SetEnumeration("outputType", (int) value); }
		}

		public AlgorithmMode algorithmMode
		{
			get { return (AlgorithmMode) GetEnumeration("algorithmMode"); }
			set { SetEnumeration("algorithmMode", (int) value); }
		}

		/// <summary>
		/// Plain int passed to the native "blockSize" parameter with no check here; zero or
		/// negative values reach the engine as they are.
		/// </summary>
		public int blockSize
		{
			get { return GetInt32("blockSize"); }
			set { SetInt32("blockSize", value); }
		}

		public Neighborhood neighborhood
		{
			get { return (Neighborhood) GetEnumeration("neighborhood"); }
			set { SetEnumeration("neighborhood", (int) value); }
		}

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


		/// <summary>
		/// Same pattern: a 1x1 UINT8 placeholder is allocated when outputImage is null.
		/// </summary>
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
					// Drops only a placeholder allocated in this call, and only on failure.
					m_outputImage = null;
				}
				throw;
			}
		}
	}
}
