using System;

namespace ImageDev
{

	/// <summary>
	/// H Extrema Watershed by Block.
	/// 
	///  This filter proceeds a regional extrema extraction by watershed by block
	/// on a typed 3D image.
	///
	///  This algorithm gives the result equivalent to the succession of the
	/// 				HExtrema3d with the Watershed on a 3D image:
	/// the extrema mask is first extracted and then the watershed transform is applied.
	/// 
	/// To eliminate irrelevant extrema, a contrast value along H can be set by
	/// the contrast scalar. The selected components have an height of more than
	/// this constrat value.
	/// 
	/// For certain image like volume image it can be interesting to consider
	/// the white object extraction. It is possible by setting object lightness to
	/// WHITE_OBJECTS.
	/// 
	/// For additional information, see Note and Related links sections hereafter.
	/// 
	/// This filter uses the neighborhood term to describe how objects are
	/// connected, either 6-, 18- or 26-connected in 3D.
	///  
	/// Regional extrema algorithms are algorithms used in image segmentation for
	/// the identification of keypoints. One of the watersheds algorithms proceeds as
	/// follows on a typed 3D image :
	/// 
	/// - A pixel is marked as a minima if all its neighbors have a higher or equal pixel
	/// value.
	/// 
	///  Respecting this rule, the image is browsed to check all the pixels values. The
	/// resulting mask is a mask that only contains the regional minima :
	/// each minima is given a different value.
	/// 
	///  Depending on the type of algorithm, regional minima or maxima extraction are available :
	/// - The regional minima extraction tries to catch the keypoint determining a valley.
	/// - The regional maxima extraction tries to catch the keypoint determining a peak.
	/// 
	/// For more information about the minima extraction algorithm and the distance term,
	/// see [$documentation] .
	/// </summary>

	public sealed class HExtremaWatershedByBlock : Data.GenericAlgorithm
	{
		/// <summary>
		/// WHITE_OBJECTS shares value 1 with BRIGHT_OBJECTS in HExtremaWatershed; only the integer
		/// reaches the native side.
		/// </summary>
		public enum ObjectLightness
		{
			DARK_OBJECTS = 0,
			WHITE_OBJECTS = 1
		}

		/// <summary>
		/// Value 3 is named CONTIGUOUS_OBJECTS here but CONTIGUOUS_BASINS in HExtremaWatershed.
		/// </summary>
		public enum OutputType
		{
			SEPARATED_OBJECTS = 0,
			WATERSHED_RIDGES = 1,
			SEPARATED_BASINS = 2,
			CONTIGUOUS_OBJECTS = 3
		}

		/// <summary>
		/// Per the property documentation, blockSize only takes effect when FAST is chosen.
		/// </summary>
		public enum AlgorithmMode
		{
			REPEATABLE = 0,
			FAST = 1
		}

		public enum Neighborhood
		{
			CONNECTIVITY_6 = 0,
			CONNECTIVITY_18 = 1,
			CONNECTIVITY_26 = 2
		}

		private IOLink.ImageView m_inputGrayImage;
		private IOLink.ImageView m_outputImage;

		public HExtremaWatershedByBlock()
			: base("HExtremaWatershedByBlock")
		{
		}

		/// <summary>
		/// inputGrayImage -  3D scalar image ([$UInt8], [$UInt16] or [$UInt32]).
		/// 
		/// 
		/// Image to analyze and on which the watershed transorm with with regional extrema extraction
		/// must be processed.
		/// </summary>
		
		public IOLink.ImageView inputGrayImage
		{
			get
			{
				return this.m_inputGrayImage;
			}

			set
			{
				if (value == null)
					SetImage("inputGrayImage", null);
				else SetImage("inputGrayImage", value);
				this.m_inputGrayImage = value;
			}
		}

		/// <summary>
		/// objectLightness -  Enum ([$objectLightness]).
		/// 
		/// Default value: DARK_OBJECTS.
		/// 
		/// Defines whether the algorithm must extract dark value objects (local minima
		/// as keypoints): DARK_OBJECTS
		/// or white value objects (local maxima as keypoints): WHITE_OBJECTS.
		/// </summary>

		public ObjectLightness objectLightness
		{
			get
			{
				return (ObjectLightness)GetEnumeration("objectLightness");
			}
			set
			{
				SetEnumeration("objectLightness", (int)value);
			}
		}

		/// <summary>
		/// contrastValue -  Int32.
		/// 
		/// Minimum gap value between a regional extremum and its border:
		/// [$contrastValue].
		/// </summary>

		public int contrastValue
		{
			get
			{
				return GetInt32("contrastValue");
			}
			set
			{
				// Signed Int32; a negative contrast is passed through unchecked.
				SetInt32("contrastValue", value);
			}
		}

		/// <summary>
		/// outputType -  Enum ([$outputMode]).
		/// 
		/// Default value: SEPARATED_OBJECTS.
		/// 
		/// Allows to set the algorithm output. Several info are contained in the algorithm
		/// output. The keypoints components. The basins characterized by differents values.
		/// The edges (whether single or double).
		/// 
		/// Choices:
		/// -separated keypoints and edges(double): SEPARATED_OBJECTS.
		/// -edges(single): WATERSHED_RIDGES.
		/// -separated keypoints and basins: SEPARATED_BASINS.
		/// -contiguous keypoints and basins: CONTIGUOUS_OBJECTS.
		/// </summary>

		public OutputType outputType
		{
			get
			{
				return (OutputType)GetEnumeration("outputType");
			}
			set
			{
				SetEnumeration("outputType", (int)value);
			}
		}

		/// <summary>
		/// algorithmMode -  Enum ([$algorithmMode]).
		/// 
		/// Default value: REPEATABLE.
		/// 
		/// Algorithm mode. Two different algorithm modes
		/// called REPEATABLE and FAST are implemented in this filter. The algorithm
		/// results are identical in both modes but the way the result in obtained is different.
		/// In REPEATABLE mode, the result is sure to remain the same everytime
		/// the filter is called on a given similar image. However, like its name means,
		/// the REPEATABLE mode is slower. The FAST mode is faster than the repeatable 
		/// mode but it is not sure that the result remains the same. Indeed, the FAST mode
		/// computes an certain number of pixels (blocks) in 2 stages to optimise the rapidity
		/// of the algorithm. If the number of required threads is too low, the current pixels
		/// will be so numerous that a slow down is possible.
		/// </summary>

		public AlgorithmMode algorithmMode
		{
			get
			{
				return (AlgorithmMode)GetEnumeration("algorithmMode");
			}
			set
			{
				SetEnumeration("algorithmMode", (int)value);
			}
		}

		/// <summary>
		/// blockSize -  Int32.
		/// 
		/// Size of the blocks obtained by dichotomy during the first stage of the 
		/// computing:
		/// [$blockSize].
		/// 
		/// Only used with algorithmMode=FAST.
		/// </summary>

		public int blockSize
		{
			// Read by the native side only in FAST mode; setting it under REPEATABLE has no
			// documented effect.
			get
			{
				return GetInt32("blockSize");
			}
			set
			{
				// Forwarded as is; zero or negative sizes are not rejected here.
				SetInt32("blockSize", value);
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
