/*
 * Wraps four named measurement operators that read one or two input images and fill a measurement
 * object. Each class gives its operator name to the base constructor and creates its measurement
 * object once in the constructor. Image setters pass the view to the base class under a fixed
 * parameter name and keep the same reference in a private field. Execute first calls
 * InitObjectModel to get a handle for "outputMeasurement", then runs the base algorithm, and
 * attaches that handle to the measurement object only after the run succeeds. On any failure the
 * measurement is detached with IntPtr.Zero and the exception is rethrown.
 */
using System;

namespace ImageDev
{
	/// <summary>
	/// This class implementats the TotalImageBoundaryArea operator.
	/// </summary>
	public sealed class TotalImageBoundaryArea : Data.GenericAlgorithm
	{
		public TotalImageBoundaryArea() : base( "TotalImageBoundaryArea" ) 
		{
			// The measurement object is created once here and never replaced, so outputMeasurement
			// is never null. It has no interface attached until a successful Execute.
			m_outputMeasurement=new ImageBoundaryAreaMsr();
		}

		~TotalImageBoundaryArea()
		{
			// Passes false, so the override below and the base run as a finalizer-time dispose,
			// not an explicit one.
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			// Only forwards to the base class; these classes add no resources of their own to
			// release.
			base.Dispose(disposing);
		}

		public IOLink.ImageView inputBinaryImage
		{
			get { return m_inputBinaryImage; }
			set
			{
				// Both branches pass the incoming value, null included. The field is assigned only
				// after SetImage returns, so if SetImage throws, the getter still returns the
				// previous view.
				if ( value == null )
				{
					SetImage("inputBinaryImage",null);
				}
				else 
				{
					SetImage("inputBinaryImage",value);
				}
				m_inputBinaryImage=value; 
			}
		}		

		public IOLink.ImageView inputMaskImage
		{
			get { return m_inputMaskImage; }
			set
			{
				if ( value == null )
				{
					SetImage("inputMaskImage",null);
				}
				else 
				{
					SetImage("inputMaskImage",value);
				}
				m_inputMaskImage=value; 
			}
		}

		public ImageBoundaryAreaMsr outputMeasurement
		{
			// Returns the object made in the constructor, so a caller's reference stays valid
			// after later Execute calls.
			get { return  m_outputMeasurement; } 
		}
		public override void Execute()
		{
			try 
			{
				// The handle must be requested before base.Execute runs. It is kept in a local and
				// bound to the measurement only once the run has returned.
				IntPtr handle=InitObjectModel("outputMeasurement");
				base.Execute();
				// This line is reached only if base.Execute did not throw, so a partial result is
				// never attached.
				outputMeasurement.SetInterface(handle);
			} 
			catch 
			{
				// This also runs when InitObjectModel itself throws, so the measurement is left
				// with a zero interface rather than a stale one. The bare throw keeps the original
				// stack trace.
				m_outputMeasurement.SetInterface(IntPtr.Zero); 
				throw;
			}
		}

		private IOLink.ImageView m_inputBinaryImage;
		private IOLink.ImageView m_inputMaskImage;
		private ImageBoundaryAreaMsr m_outputMeasurement;

	}
	/// <summary>
	/// This class implementats the TotalImageVolume operator.
	/// </summary>
	public sealed class TotalImageVolume : Data.GenericAlgorithm
	{
		public TotalImageVolume() : base( "TotalImageVolume" ) 
		{
			// Same pattern as TotalImageBoundaryArea, with an ImageVolumeMsr made once per
			// instance.
			m_outputMeasurement=new ImageVolumeMsr();
		}

		~TotalImageVolume()
		{
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public IOLink.ImageView inputImage
		{
			get { return m_inputImage; }
			set
			{
				if ( value == null )
				{
					SetImage("inputImage",null);
				}
				else 
				{
					SetImage("inputImage",value);
				}
				m_inputImage=value; 
			}
		}		

		public IOLink.ImageView inputMaskImage
		{
			get { return m_inputMaskImage; }
			set
			{
				if ( value == null )
				{
					SetImage("inputMaskImage",null);
				}
				else 
				{
					SetImage("inputMaskImage",value);
				}
				m_inputMaskImage=value; 
			}
		}

		public ImageVolumeMsr outputMeasurement
		{
			get { return  m_outputMeasurement; } 
		}
		public override void Execute()
		{
			try 
			{
				IntPtr handle=InitObjectModel("outputMeasurement");
				base.Execute();
				// Binding happens only after a successful run, exactly as in the first class.
				outputMeasurement.SetInterface(handle);
			} 
			catch 
			{
				m_outputMeasurement.SetInterface(IntPtr.Zero); 
				throw;
			}
		}

		private IOLink.ImageView m_inputImage;
		private IOLink.ImageView m_inputMaskImage;
		private ImageVolumeMsr m_outputMeasurement;

	}
	/// <summary>
	/// This class implementats the VolumeFractionByLabel operator.
	/// </summary>
	public sealed class VolumeFractionByLabel : Data.GenericAlgorithm
	{
		public VolumeFractionByLabel() : base( "VolumeFractionByLabel" ) 
		{
			// Same construct-once measurement pattern, using VolumeFractionByLabelMsr.
			m_outputMeasurement=new VolumeFractionByLabelMsr();
		}

		~VolumeFractionByLabel()
		{
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public IOLink.ImageView inputObjectImage
		{
			get { return m_inputObjectImage; }
			set
			{
				if ( value == null )
				{
					SetImage("inputObjectImage",null);
				}
				else 
				{
					SetImage("inputObjectImage",value);
				}
				m_inputObjectImage=value; 
			}
		}		

		public IOLink.ImageView inputMaskImage
		{
			get { return m_inputMaskImage; }
			set
			{
				if ( value == null )
				{
					SetImage("inputMaskImage",null);
				}
				else 
				{
					SetImage("inputMaskImage",value);
				}
				m_inputMaskImage=value; 
			}
		}

		public VolumeFractionByLabelMsr outputMeasurement
		{
			get { return  m_outputMeasurement; } 
		}
		public override void Execute()
		{
			try 
			{
				IntPtr handle=InitObjectModel("outputMeasurement");
				base.Execute();
				outputMeasurement.SetInterface(handle);
			} 
			catch 
			{
				m_outputMeasurement.SetInterface(IntPtr.Zero); 
				throw;
			}
		}

		private IOLink.ImageView m_inputObjectImage;
		private IOLink.ImageView m_inputMaskImage;
		private VolumeFractionByLabelMsr m_outputMeasurement;

	}
	/// <summary>
	/// This class implementats the VolumeFractionByRegion operator.
	/// </summary>
	public sealed class VolumeFractionByRegion : Data.GenericAlgorithm
	{
		public VolumeFractionByRegion() : base( "VolumeFractionByRegion" ) 
		{
			// The measurement made here is the one filled through the handle in Execute. Unlike
			// the other three classes, this one takes an object image and a label image, not a
			// mask image.
			m_outputMeasurement=new VolumeFractionByRegionMsr();
		}

		~VolumeFractionByRegion()
		{
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public IOLink.ImageView inputObjectImage
		{
			get { return m_inputObjectImage; }
			set
			{
				if ( value == null )
				{
					SetImage("inputObjectImage",null);
				}
				else 
				{
					SetImage("inputObjectImage",value);
				}
				m_inputObjectImage=value; 
			}
		}		

		public IOLink.ImageView inputLabelImage
		{
			get { return m_inputLabelImage; }
			set
			{
				if ( value == null )
				{
					SetImage("inputLabelImage",null);
				}
				else 
				{
					SetImage("inputLabelImage",value);
				}
				m_inputLabelImage=value; 
			}
		}

		public VolumeFractionByRegionMsr outputMeasurement
		{
			get { return  m_outputMeasurement; } 
		}
		public override void Execute()
		{
			try 
			{
				IntPtr handle=InitObjectModel("outputMeasurement");
				base.Execute();
				outputMeasurement.SetInterface(handle);
			} 
			catch 
			{
				// Failure leaves this measurement detached, the same as in the other three
				// classes.
				m_outputMeasurement.SetInterface(IntPtr.Zero); 
				throw;
			}
		}

		private IOLink.ImageView m_inputObjectImage;
		private IOLink.ImageView m_inputLabelImage;
		private VolumeFractionByRegionMsr m_outputMeasurement;

	}
}
