using System;

namespace ImageDev
{


	/// <summary>
	/// Grayscale reconstruction 2D filter.
	/// 
	///  This filter proceeds a geodesic reconstruction in gray level on a
	/// typed 2D image.
	///
	/// Two types of geodesic reconstruction can be applied on the input image
	/// by choosing the reconstruction mode:
	/// dilation (geodesic)  : DILATION
	/// erosion (anti-geodesic): EROSION
	/// 
	///  A structuring element is available to define the conectivity of the
	/// image for the geodesic process. The user can choose between the two
	/// following connectivities in the two dimensions case:
	/// CONNECTIVITY_4 or CONNECTIVITY_8.
	/// 
	///  Geodesic reconstruction consists in marking every peaks of the marker 
	/// image which have their summit above the mask image.
	/// The marking function grows the marked peak until :
	/// - the underlying mask grayscale is reached
	/// - another peak is reached
	/// - the value of a pixel of the marker image is superior to the mask one.
	/// 
	///  In dilation mode, the marker image must be inferior to the mask image.
	/// In erosion mode, it must be superior.
	/// </summary>

	public sealed class GrayscaleReconstruction2d : Data.GenericAlgorithm
	{
		/// <summary>
		/// Integer values must match what the native "neighborhood" parameter expects, since they
		/// are passed as plain ints.
		/// </summary>
		public enum Neighborhood
		{
			CONNECTIVITY_4 = 0,
			CONNECTIVITY_8 = 1
		}

		/// <summary>
		/// DILATION = 0 is the documented default; reordering these members would change what the
		/// native side receives.
		/// </summary>
		public enum ReconstructionType
		{
			DILATION = 0,
			EROSION = 1
		}

		private IOLink.ImageView m_inputImage;
		private IOLink.ImageView m_inputMarkerImage;
		private IOLink.ImageView m_outputImage;

		public GrayscaleReconstruction2d()
			: base("GrayscaleReconstruction2d")
		{
		}

		/// <summary>
		/// inputImage -  2D scalar image ([$UInt8], [$UInt16] or [$UInt32]).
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
				// The mask is bound under the name "inputImage" while the marker has its own
				// parameter; swapping them inverts the reconstruction.
				if (value == null)
					SetImage("inputImage", null);
				else SetImage("inputImage", value);
				this.m_inputImage = value;
			}
		}

		/// <summary>
		/// inputMarkerImage -  2D scalar image ([$UInt8], [$UInt16] or [$UInt32]).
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
				// The cast trusts the native side to return 0 or 1.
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
		/// Default value: CONNECTIVITY_4.
		/// 
		/// Choice of the structuring element connectivity:
		/// [$neighborhoodValue].
		/// </summary>

		public Neighborhood neighborhood
		{
			get
			{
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
			// bound before the native run; the flag records whether this call created it.
			bool outputImageAllocatedHere = false;
			if (this.m_outputImage == null)
			{
				// Assigning through the property also registers the placeholder with SetImage.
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
