/*
 * Wraps the algorithm named "SieveLabeling". It takes an object image, an intensity image, a
 * measurement name and a list of doubles held in a native sieve object. The constructor creates
 * that sieve and registers its handle with the base once. The sieveArray property then reads and
 * writes through the handle directly, not by parameter name. Dispose, reached from the finalizer
 * or from the base, deletes the sieve before disposing the base. Execute allocates a placeholder
 * output label image if none is set.
 */
using System ;
using IOLink ;

namespace ImageDev {
	public sealed class SieveLabeling : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputObjectImage = null;
		private IOLink.ImageView m_inputIntensityImage = null;
		private IntPtr m_sieveArray;
		private IOLink.ImageView m_outputLabelImage = null;

		public SieveLabeling() : base("SieveLabeling")
		{
			// creation of sieve array
			m_sieveArray = Data.CreateSieve();
			// The handle is registered once here, so later sieveArray assignments change the
			// registered sieve object without another SetSieveParameter call.
			SetSieveParameter("sieveArray", m_sieveArray);
		}

		~SieveLabeling()
		{
			// Passing false runs the same sieve deletion from the finalizer as from an explicit
			// dispose.
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			// The sieve is deleted before base.Dispose. The handle is passed by ref so DeleteSieve
			// can update the field.
			Data.DeleteSieve(ref m_sieveArray);
			base.Dispose(disposing);
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputObjectImage
		{
			get { return m_inputObjectImage; }
			set
			{
				if (value is null) SetImage("inputObjectImage", null);
				else SetImage("inputObjectImage", value);
				m_inputObjectImage = value;
			}
		}

		// dvimage input setter and getter
		public IOLink.ImageView inputIntensityImage
		{
			get { return m_inputIntensityImage; }
			set
			{
				if (value is null) SetImage("inputIntensityImage", null);
				else SetImage("inputIntensityImage", value);
				m_inputIntensityImage = value;
			}
		}

		// list of decimal input setter and getter
		public double[] sieveArray
		{
			// The getter and setter use m_sieveArray directly, so they depend on the handle
			// created in the constructor and not yet deleted by Dispose.
			get { return Data.GetSieve(m_sieveArray); }
			set { Data.SetSieve(m_sieveArray, value ); }
		}

		// measurement input setter and getter
		public string measurement
		{
			// The measurement is passed as a string to the base's measurement parameter and read
			// back from it, with no local copy.
			get { return GetMeasurement("measurement"); }
			set { SetMeasurement("measurement", value); }
		}

		// dvimage output setter and getter
		public IOLink.ImageView outputLabelImage
		{
			get { return m_outputLabelImage; }
			set
			{
				if (value is null) SetImage("outputLabelImage", null);
				else SetImage("outputLabelImage", value);
				m_outputLabelImage = value;
			}
		}


		public override void Execute()
		{
			bool isOutputAllocatedHere = false;
			// output allocation
			if (m_outputLabelImage is null)
			{
				outputLabelImage = ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), (IOLink.DataType)IOLink.DataTypeId.UINT8);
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
					m_outputLabelImage = null;
				}
				throw;
			}
		}
	}
}
