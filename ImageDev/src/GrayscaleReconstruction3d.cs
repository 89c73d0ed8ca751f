using System;

namespace ImageDev
{

	/// <summary>
	/// Wrapper around the native "GrayscaleReconstruction3d" operation; mirrors the 2D class with
	/// 6, 18 or 26 connectivity.
	/// </summary>
	public sealed class GrayscaleReconstruction3d : Data.GenericAlgorithm
	{
		public enum Neighborhood
		{
			CONNECTIVITY_6 = 0,
			CONNECTIVITY_18 = 1,
			CONNECTIVITY_26 = 2
		}

		public enum ReconstructionType
		{
			DILATION = 0,
			EROSION = 1
		}

		private IOLink.ImageView m_inputImage;
		private IOLink.ImageView m_inputMarkerImage;
		private IOLink.ImageView m_outputImage;

		public GrayscaleReconstruction3d()
			: base("GrayscaleReconstruction3d")
		{
		}

		/// <summary>
		/// inputImage -  3D scalar image ([$UInt8], [$UInt16] or [$UInt32]).
		/// 
		/// 
		/// Input image in which the reconstruction must be processed.
		/// 
		/// If the marker image is inferior to the mask image (in dilation mode),
		/// parts of the mask image which do not appear in the marker image
		/// will be removed.
		/// 
		/// If the marker image is superior to the mask image (in erosion mode),
		/// holes of the mask image which do not appear in the marker image
		/// will be filled.
		/// 
		/// For additional information, see Note and Related links sections hereafter.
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
		/// inputMarkerImage -  3D scalar image ([$UInt8], [$UInt16] or [$UInt32]).
		/// 
		/// 
		/// Marker image which maxima/peaks determine which ones in the mask
		/// image will be kept (in dilation mode).
		/// Marker image which minima/valleys determine which ones in the mask
		/// image will be kept (in erosion mode).
		/// 
		/// In dilation mode, this image must be inferior to the mask image.
		/// In erosion mode, it must be superior.
		/// </summary>
		
		public IOLink.ImageView inputMarkerImage
		{
			get
			{
				return this.m_inputMarkerImage;
			}

			set
			{
				// In DILATION mode the marker must be below the mask, in EROSION mode above;
				// nothing here checks that.
				if (value == null)
					SetImage("inputMarkerImage", null);
				else SetImage("inputMarkerImage", value);
				this.m_inputMarkerImage = value;
			}
		}

		/// <summary>
		/// reconstructionType -  Enum ([$reconstructionType]).
		/// 
		/// Default value: DILATION.
		/// 
		/// Type of geodesic reconstruction process:
		/// dilation (keeps peaks of the mask image) : DILATION
		/// erosion (keeps valleys of the mask image): EROSION.
		/// </summary>

		public ReconstructionType reconstructionType
		{
			get
			{
				return (ReconstructionType)GetEnumeration("reconstructionType");
			}
			set
			{
				SetEnumeration("reconstructionType", (int)value);
			}
		}

		/// <summary>
		/// neighborhood -  Enum ([$neighborhood]).
		/// 
		/// Default value: CONNECTIVITY_6.
		/// 
		/// Choice of the structuring element connectivity:
		/// [$neighborhoodValue].
		/// </summary>

		public Neighborhood neighborhood
		{
			get
			{
				// The cast trusts the native side to return 0..2.
				return (Neighborhood)GetEnumeration("neighborhood");
			}
			set
			{
				SetEnumeration("neighborhood", (int)value);
			}
		}

		public IOLink.ImageView outputImage
		{
			get
			{
				return this.m_outputImage;
			}

			set
			{
				if (value == null)
					SetImage("outputImage", null);
				else SetImage("outputImage", value);
				this.m_outputImage = value;
			}
		}

		public override void Execute()
		{
			// A null output is replaced by a 1x1 UINT8 placeholder so the output parameter is
			// bound before the native run.
			bool outputImageAllocatedHere = false;
			if (this.m_outputImage == null)
			{
				this.outputImage = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputImageAllocatedHere = true;
			}

			try
			{
				base.Execute();
			}
			catch
			{
				// free native image only if it was allocated here
				if (outputImageAllocatedHere) this.m_outputImage = null;
				throw;
			}
		}
	}

}
