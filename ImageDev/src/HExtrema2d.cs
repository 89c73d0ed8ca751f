using System;

namespace ImageDev
{

	/// <summary>
	/// H Extrema morphology filter (Hauteur Extrema).
	/// 
	///  This filter proceeds a regional extrema extraction on a typed 2D image.
	///
	///  Regional extrema are components of a grayscale image which present a
	/// gap in the grayscale of at least h between their extremum value and their border.
	/// H extraction quantifies the contrast of the extrema components.
	///
	/// Two types of regional extrema extraction can be applied on the input image
	/// by choosing the extrema type:
	/// regional minima: MINIMA
	/// regional maxima: MAXIMA
	/// 
	///  A structuring element is available to define the conectivity of the
	/// image. The user can choose between the two following connectivities for
	/// a 2D image:CONNECTIVITY_4 or CONNECTIVITY_8.
	/// </summary>

	public sealed class HExtrema2d : Data.GenericAlgorithm
	{
		/// <summary>
		/// MINIMA = 0 here, yet the documented default is MAXIMA; the default comes from the native
		/// side, not from this enum.
		/// </summary>
		public enum ExtremaType
		{
			MINIMA = 0,
			MAXIMA = 1
		}

		public enum Neighborhood
		{
			CONNECTIVITY_4 = 0,
			CONNECTIVITY_8 = 1
		}

		private IOLink.ImageView m_inputImage;
		private IOLink.ImageView m_outputBinaryImage;

		public HExtrema2d()
			: base("HExtrema2d")
		{
		}

		/// <summary>
		/// inputImage -  2D scalar image ([$UInt8], [$UInt16] or [$UInt32]).
		/// 
		/// 
		/// Image to analyze and on which the regional extrema extraction must be processed.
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
		/// extremaType -  Enum ([$extremaType]).
		/// 
		/// Default value: MAXIMA.
		/// 
		/// Defines whether the regional extrema extraction is a regional minima
		/// extraction (h-minima extraction): MINIMA
		/// or a regional maxima extraction (h-maxima extraction): MAXIMA.
		/// </summary>

		public ExtremaType extremaType
		{
			get
			{
				return (ExtremaType)GetEnumeration("extremaType");
			}
			set
			{
				SetEnumeration("extremaType", (int)value);
			}
		}

		/// <summary>
		/// contrast -  UInt32.
		/// 
		/// Minimum gap value between a regional extremum and its border:
		/// [$contrastDefaultValue].
		/// </summary>

		public uint contrast
		{
			// Unsigned, unlike the Int32 contrastValue of the watershed wrappers, so a negative
			// contrast cannot be set here.
			get
			{
				return GetUInt32("contrast");
			}
			set
			{
				SetUInt32("contrast", value);
			}
		}

		/// <summary>
		/// neighborhood -  Enum ([$neighborhood]).
		/// 
		/// Default value: CONNECTIVITY_4.
		/// 
		/// Choice of the structuring element connectivity:
		/// [$neighborhoodValue].
		/// 
		/// For additional information, see Note section hereafter.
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

		public IOLink.ImageView outputBinaryImage
		{
			get
			{
				return this.m_outputBinaryImage;
			}

			set
			{
				if (value == null)
					SetImage("outputBinaryImage", null);
				else SetImage("outputBinaryImage", value);
				this.m_outputBinaryImage = value;
			}
		}

		public override void Execute()
		{
			// A null output is replaced by a 1x1 UINT8 placeholder so the output parameter is
			// bound before the native run.
			bool outputBinaryImageAllocatedHere = false;
			if (this.m_outputBinaryImage == null)
			{
				// Assigning through the property also registers the placeholder with SetImage.
				this.outputBinaryImage = IOLink.ImageViewFactory.Allocate(
                      new IOLink.VectorXu64(1, 1),
                      (IOLink.DataType)IOLink.DataTypeId.UINT8);
				outputBinaryImageAllocatedHere = true;
			}

			try
			{
				base.Execute();
			}
			catch
			{
				// free native image only if it was allocated here
				if (outputBinaryImageAllocatedHere) this.m_outputBinaryImage = null;
				throw;
			}
		}
	}

}
