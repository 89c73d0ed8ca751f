using System;

namespace ImageDev
{

	/// <summary>
	/// Hysteresis Thresholding.
	/// 
	///  For all the points or each point of the input image, links points
	/// where the pixel value lies within the given thresholdRange considering
	/// that a local branch can't be larger than the given size, and keep the ones
	/// whose connected network have a size larger than the specified size.
	/// </summary>

	public sealed class HysteresisThresholding : Data.GenericAlgorithm
	{
		private IOLink.ImageView m_inputImage;
		private IOLink.ImageView m_outputBinaryImage;

		public HysteresisThresholding()
			: base("HysteresisThresholding")
		{
		}

		/// <summary>
		/// inputImage -  2D scalar image ([$UInt8], [$UInt16] or [$UInt32]).
		/// 
		/// 
		/// Image to characterize.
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
		/// thresholdRange -  SI.
		/// 
		/// Left bound value : rightBound value.
		/// </summary>

		public double[] thresholdRange
		{
			get
			{
				// Two doubles, left then right bound, given the Vector2d accessor; no ordering
				// check is made here.
				return GetVector2d("thresholdRange");
			}
			set
			{
				SetVector2d("thresholdRange", value);
			}
		}

		/// <summary>
		/// length -  Int32.
		/// 
		/// Length value.
		/// </summary>

		public int length
		{
			get
			{
				return GetInt32("length");
			}
			set
			{
				// Signed and forwarded unchecked; the summary treats it as both the branch limit
				// and the network size to keep.
				SetInt32("length", value);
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
			// bound before the native run; the flag records whether this call created it.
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
