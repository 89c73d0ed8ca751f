using System ;
using System.Linq;
using IOLink ;

namespace ImageDev {
	/// <summary>
	/// Wraps the native "SeparateObjects" algorithm. Enum values are sent as their integer codes,
	/// so their order and numbering must stay as they are.
	/// </summary>
	public sealed class SeparateObjects : Data.GenericAlgorithm
	{
		public enum OutputType
		{
			SEPARATED_OBJECTS = 0, // Each object is separated from the other ones
			WATERSHED_RIDGES, // Each object is separated by watershed ridges
			SEPARATED_BASINS, // Each object and its watershed basin are separated from the other ones
			CONTIGUOUS_BASINS, // Each object and its watershed basin are contiguous
			/// <summary>
			/// Code 4. It has no description, unlike the other values.
			/// </summary>
			CONTIGUOUS_OBJECTS,
		}

		public enum AlgorithmMode
		{
			REPEATABLE = 0,
			/// <summary>
			/// Code 1. REPEATABLE is 0.
			/// </summary>
			FAST, // Preemptive and results can vary because of processor activity
		}

		public enum Neighborhood
		{
			/// <summary>
			/// Codes 0 to 2 are sent as ints, so inserting a value would shift every later code.
			/// </summary>
			CONNECTIVITY_6 = 0, // Voxels separated by a face connectivity
			CONNECTIVITY_18, // Voxels separated by a face or an edge connectivity
			CONNECTIVITY_26, // Voxels separated by a face, an edge or a vertex connectivity
		}

		// Attributes
		private IOLink.ImageView m_inputBinaryImage = null;
		private IOLink.ImageView m_outputImage = null;


		// Ctro
		public SeparateObjects() : base("SeparateObjects")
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

		/// <summary>
		/// Signed int, passed through without any range check.
		/// </summary>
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
		/// A null output is replaced by a 1x1 UINT8 placeholder before the native run.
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
					// Only the placeholder from this call is cleared on failure; a caller's output
					// is kept, and the exception is rethrown.
					m_outputImage = null;
				}
				throw;
			}
		}
	}
}
