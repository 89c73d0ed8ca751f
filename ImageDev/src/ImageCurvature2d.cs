using System;

namespace ImageDev
{

	/// <summary>
	/// Computes curvature of each point
	/// of the image geometrically, within a mask defined by a given region of
	/// interest.
	/// 
	///  The Gaussian smoothing procedure will process only points which are
	/// at least at a dist of standardDeviation from the edge of the local
	/// mask.
	/// 
	///  WARNING : in order to get coherent values, the image have to be
	/// made isotropic : calibration along the x-axis for instance must be
	/// identical to the one along the y-axis.
	/// </summary>

	public sealed class ImageCurvature2d : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputImage;
		/// <summary>
		/// The mask limits where curvature is computed; points closer than standardDeviation to its
		/// edge are not smoothed.
		/// </summary>
		private IOLink.ImageView m_inputMaskImage;
		private IOLink.ImageView m_outputRealImage;

		public ImageCurvature2d()
			: base("ImageCurvature2d")
		{
		}

		/// <summary>
		/// inputImage -  2D scalar image ([$Real32] or [$Real64]).
		/// 
		/// 
		/// Image from which curvatures are computed.
		/// </summary>
		
		public IOLink.ImageView inputImage
		{
			get
			{
				return this.m_inputImage;
			}

			set
			{
				if (value == null)
					SetImage("inputImage", null);
				else SetImage("inputImage", value);
				this.m_inputImage = value;
			}
		}

		/// <summary>
		/// inputMaskImage -  2D binary image ([$UInt8], [$UInt16] or [$UInt32]).
		/// 
		/// 
		/// Mask where the image curvatures have to be computed.
		/// </summary>
		
		public IOLink.ImageView inputMaskImage
		{
			get
			{
				return this.m_inputMaskImage;
			}

			set
			{
				if (value == null)
					SetImage("inputMaskImage", null);
				else SetImage("inputMaskImage", value);
				this.m_inputMaskImage = value;
			}
		}

		/// <summary>
		/// standardDeviation -  Float64.
		/// 
		/// Standard deviation is [$standardDeviation] pixels.
		/// </summary>

		public double standardDeviation
		{
			get
			{
				return GetFloat64("standardDeviation");
			}
			set
			{
				// A larger value widens the band at the mask edge that smoothing skips; for
				// example 3 excludes points within 3 pixels of the edge.
				SetFloat64("standardDeviation", value);
			}
		}

		public IOLink.ImageView outputRealImage
		{
			get
			{
				return this.m_outputRealImage;
			}

			set
			{
				if (value == null)
					SetImage("outputRealImage", null);
				else SetImage("outputRealImage", value);
				this.m_outputRealImage = value;
			}
		}

		public override void Execute()
		{
			// The real-valued output still gets a 1x1 UINT8 placeholder when null, so its
			// parameter is bound before the native run.
			bool outputRealImageAllocatedHere = false;
			if (this.m_outputRealImage == null)
			{
				// Assigning through the property also registers the placeholder with SetImage.
				this.outputRealImage = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputRealImageAllocatedHere = true;
			}

			try
			{
				base.Execute();
			}
			catch
			{
				// free native image only if it was allocated here
				if (outputRealImageAllocatedHere) this.m_outputRealImage = null;
				throw;
			}
		}
	}

}
