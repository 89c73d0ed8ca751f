/*
 * Wraps the algorithm named "SimilarityMetricValue", which compares two input images using a
 * chosen metric and returns a measurement object, not an image. The constructor creates that
 * object once. Callers get it through a read-only property. Execute asks the base for a native
 * result handle, runs the algorithm, and only then attaches the handle to the measurement object.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SimilarityMetricValue : Data.GenericAlgorithm
	{
		public enum MetricType
		{
			/// <summary>
			/// Sent as integers: MEAN_SQUARE_ERROR is 0, CORRELATION 1, PEAK_SIGNAL_TO_NOISE_RATIO
			/// 2 and NORMALIZED_MUTUAL_INFORMATION 3.
			/// </summary>
			MEAN_SQUARE_ERROR = 0,
			CORRELATION,
			PEAK_SIGNAL_TO_NOISE_RATIO,
			NORMALIZED_MUTUAL_INFORMATION,
		}

		private IOLink.ImageView m_inputImage1 = null;
		private IOLink.ImageView m_inputImage2 = null;
		private SimilarityMetricValueMsr m_outputMeasurement;

		public SimilarityMetricValue() : base("SimilarityMetricValue")
		{
			m_outputMeasurement = new SimilarityMetricValueMsr();
		}

		~SimilarityMetricValue()
		{
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputImage1
		{
			get { return m_inputImage1; }
			set
			{
				if (value is null) SetImage("inputImage1", null);
				else SetImage("inputImage1", value);
				m_inputImage1 = value;
			}
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputImage2
		{
			get { return m_inputImage2; }
			set
			{
				if (value is null) SetImage("inputImage2", null);
				else SetImage("inputImage2", value);
				m_inputImage2 = value;
			}
		}

		// Enumeration input setter and getter
		public MetricType metricType
		{
			get { return (MetricType) GetEnumeration("metricType"); }
			set { SetEnumeration("metricType", (int) value); }
		}

		/// <summary>
		/// There is no setter, so the same object is returned for the life of the wrapper, and each
		/// Execute rebinds its interface.
		/// </summary>
		public SimilarityMetricValueMsr outputMeasurement
		{
			get { return m_outputMeasurement; }
		}

		public override void Execute()
		{
			try
			{
				// The handle is obtained before the run, and is attached only after base.Execute
				// returns without throwing.
				IntPtr tmpOutputMeasurement = InitObjectModel("outputMeasurement");
				base.Execute();
				outputMeasurement.SetInterface(tmpOutputMeasurement);
			}
			catch (Exception)
			{
				// On failure the object is set to IntPtr.Zero, so it no longer refers to an
				// earlier result.
				m_outputMeasurement.SetInterface(IntPtr.Zero);
				throw;
			}
		}
	}
}
