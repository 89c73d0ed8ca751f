/*
 * Wraps the algorithm named "ShadingCorrection". It takes an input image, black and white
 * reference images and a floating-point normalization factor, and produces an output image. Each
 * image is handed to the base under its own parameter name and kept in a field for the getter. The
 * factor lives only in the base. Execute allocates a placeholder output when needed before
 * delegating.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class ShadingCorrection : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputImage = null;
		/// <summary>
		/// The two reference views are separate parameters from the input image, and each setter
		/// updates only its own name and field.
		/// </summary>
		private IOLink.ImageView m_inputBlackReferenceImage = null;
		private IOLink.ImageView m_inputWhiteReferenceImage = null;
		private IOLink.ImageView m_outputImage = null;

		public ShadingCorrection() : base("ShadingCorrection")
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

		// dvimage input setter and getter
		public IOLink.ImageView inputBlackReferenceImage
		{
			get { return m_inputBlackReferenceImage; }
			set
			{
				if (value is null) SetImage("inputBlackReferenceImage", null);
				else SetImage("inputBlackReferenceImage", value);
				m_inputBlackReferenceImage = value;
			}
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputWhiteReferenceImage
		{
			get { return m_inputWhiteReferenceImage; }
			set
			{
				if (value is null) SetImage("inputWhiteReferenceImage", null);
				else SetImage("inputWhiteReferenceImage", value);
				m_inputWhiteReferenceImage = value;
			}
		}

		// Decimal input setter and getter
		public double normalizationFactor
		{
			// No local copy is kept, so the getter returns whatever double the base currently
			// stores under "normalizationFactor".
			get { return GetFloat64("normalizationFactor"); }
			set { SetFloat64("normalizationFactor", value); }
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
					// Clearing only a view created in this call leaves a caller-assigned output in
					// place after a failed run.
					m_outputImage = null;
				}
				throw;
			}
		}
	}
}
