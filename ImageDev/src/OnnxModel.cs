using System;

namespace ImageDev
{
	/// <summary>
	/// Read-only description of a loaded neural-network model, backed by a native dictionary.
	/// Scalar fields are read at index 0; per-tensor fields are indexed by input or output
	/// position.
	/// </summary>
	public class OnnxModel : Data.GenericObjectModel
	{
		/// <summary>
		/// Internal constructor - objects of this class shouldn't be created in code
		/// </summary>
		internal OnnxModel()
		{
		}

		/// <summary>
		/// Internal initializer
		/// </summary>
		/// <param name="dic">dictionary interface</param>
		internal void SetInterface(System.IntPtr dic)
		{
			// A zero handle leaves every field handle unset; CheckInit then blocks all accessors,
			// so no field is read through an unresolved array.
			if (dic == System.IntPtr.Zero) { m_init = false; return; }
			// Each field name must match the key stored in the dictionary; a renamed key here
			// would resolve to a different or missing array with no compile-time error.
			m_objPath = WrappingProxy.CVpDictionary_GetArrayByName(dic, "path");
			m_objPathInformation = new ImageDev.FieldInformation(m_objPath);
			m_objRunnerType = WrappingProxy.CVpDictionary_GetArrayByName(dic, "runnerType");
			m_objRunnerTypeInformation = new ImageDev.FieldInformation(m_objRunnerType);
			m_objInputCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "inputCount");
			m_objInputCountInformation = new ImageDev.FieldInformation(m_objInputCount);
			m_objOutputCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "outputCount");
			m_objOutputCountInformation = new ImageDev.FieldInformation(m_objOutputCount);
			m_objInputShape = WrappingProxy.CVpDictionary_GetArrayByName(dic, "inputShape");
			m_objInputShapeInformation = new ImageDev.FieldInformation(m_objInputShape);
			m_objInputDimensionCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "inputDimensionCount");
			m_objInputDimensionCountInformation = new ImageDev.FieldInformation(m_objInputDimensionCount);
			m_objOutputShape = WrappingProxy.CVpDictionary_GetArrayByName(dic, "outputShape");
			m_objOutputShapeInformation = new ImageDev.FieldInformation(m_objOutputShape);
			m_objOutputDimensionCount = WrappingProxy.CVpDictionary_GetArrayByName(dic, "outputDimensionCount");
			m_objOutputDimensionCountInformation = new ImageDev.FieldInformation(m_objOutputDimensionCount);
			m_objInputType = WrappingProxy.CVpDictionary_GetArrayByName(dic, "inputType");
			m_objInputTypeInformation = new ImageDev.FieldInformation(m_objInputType);
			m_objOutputType = WrappingProxy.CVpDictionary_GetArrayByName(dic, "outputType");
			m_objOutputTypeInformation = new ImageDev.FieldInformation(m_objOutputType);
			m_objInputOnnxType = WrappingProxy.CVpDictionary_GetArrayByName(dic, "inputOnnxType");
			m_objInputOnnxTypeInformation = new ImageDev.FieldInformation(m_objInputOnnxType);
			m_objOutputOnnxType = WrappingProxy.CVpDictionary_GetArrayByName(dic, "outputOnnxType");
			m_objOutputOnnxTypeInformation = new ImageDev.FieldInformation(m_objOutputOnnxType);
			m_objInputName = WrappingProxy.CVpDictionary_GetArrayByName(dic, "inputName");
			m_objInputNameInformation = new ImageDev.FieldInformation(m_objInputName);
			m_objOutputName = WrappingProxy.CVpDictionary_GetArrayByName(dic, "outputName");
			m_objOutputNameInformation = new ImageDev.FieldInformation(m_objOutputName);
			m_objMetadata = WrappingProxy.CVpDictionary_GetArrayByName(dic, "metadata");
			m_objMetadataInformation = new ImageDev.FieldInformation(m_objMetadata);
			// Initialization is flagged only after all thirteen fields are resolved, so a partly
			// bound object is never marked ready.
			m_init = true;
			m_dic = dic;
		}


		/// <summary>
		/// Internal function to validate initialization
		/// </summary>
		internal void CheckInit()
		{
			if (!m_init)
			{
				throw new System.Exception("Measurement not available.");
			}
		}

		/// <summary>
		/// Writes the content of the OnnxModel into the given path.
		/// </summary>
		/// <param name="pathName">Path where to write the OnnxModel.</param>
		public void Write(string pathName)
		{
			// Fails when the object was never initialized or the path cannot be written, in both
			// cases through the library's last-error message.
			if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
		}

		/// <summary>
		/// Reads the content of the OnnxModel from the given path.
		/// </summary>
		public static OnnxModel Read(string pathName)
		{
			OnnxModel message = new OnnxModel();
			// The dictionary type name passed here must match the one the native reader expects
			// for this kind of file.
			System.IntPtr dic = WrappingProxy.CVpDictionary_New("OnnxModel");
			// Zero means the read failed; the exception is thrown before SetInterface, so no
			// half-initialized model is returned.
			if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			message.SetInterface(dic);
			return message;
		}

		/// <summary>
		/// Converts OnnxModel to a data frame.
		/// </summary>
		public IOLink.DataFrameView ToDataFrame()
		{
			// Starts as an empty frame with zero rows and columns and no types; the native call
			// allocates its content.
			IOLink.DataFrameView result = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { (ulong)0, (ulong)0 }), new string[] {}, new IOLink.DataType[] {});
			System.Runtime.InteropServices.HandleRef dataframe = IOLink.DataFrameView.getCPtr(result);
			// An empty measure list is passed because this model has no per-particle measures to
			// expand into rows.
			string[] measures = new string[] {};
			WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dataframe.Handle, measures);
			// Failure is reported only through the global error flag, so this check must follow
			// the conversion directly.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			return result;
		}





		private System.IntPtr m_objPath;
		private FieldInformation m_objPathInformation;
		public ImageDev.FieldInformation pathInformation
		{
			get { CheckInit(); return m_objPathInformation; }
		}

		/// <summary>
		///Model path.
		///</summary>
		///<remarks>
		/// path [in] [out] value Model path.
		/// </remarks>
		public string path()
		{
			CheckInit();
			// Single-value field, always read at index 0.
			long[] index = new long[] { 0 };
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objPath, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objRunnerType;
		private FieldInformation m_objRunnerTypeInformation;
		public ImageDev.FieldInformation runnerTypeInformation
		{
			get { CheckInit(); return m_objRunnerTypeInformation; }
		}

		/// <summary>
		///Runner type selected for inference.
		///</summary>
		///<remarks>
		/// runnerType [in] [out] value Runner type selected for inference.
		/// </remarks>
		public string runnerType()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objRunnerType, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objInputCount;
		private FieldInformation m_objInputCountInformation;
		public ImageDev.FieldInformation inputCountInformation
		{
			get { CheckInit(); return m_objInputCountInformation; }
		}

		/// <summary>
		///Number of input tensors.
		///</summary>
		///<remarks>
		/// inputCount [in] [out] value Number of input tensors.
		/// </remarks>
		public ulong inputCount()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			// Read as unsigned. This count bounds the valid first index for the per-input
			// accessors below, such as inputShape and inputName.
			ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objInputCount, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objOutputCount;
		private FieldInformation m_objOutputCountInformation;
		public ImageDev.FieldInformation outputCountInformation
		{
			get { CheckInit(); return m_objOutputCountInformation; }
		}

		/// <summary>
		///Number of output tensors.
		///</summary>
		///<remarks>
		/// outputCount [in] [out] value Number of output tensors.
		/// </remarks>
		public ulong outputCount()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			// Bounds the valid first index for the per-output accessors below, such as outputShape
			// and outputName.
			ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objOutputCount, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objInputShape;
		private FieldInformation m_objInputShapeInformation;
		public ImageDev.FieldInformation inputShapeInformation
		{
			get { CheckInit(); return m_objInputShapeInformation; }
		}

		/// <summary>
		///Input tensor shapes, flattened by input index and dimension.
		///</summary>
		///<remarks>
		/// inputShape [in] [out] The array of size inputCount x maxInputDimensions containing input shape.
		/// </remarks>
		public long inputShape(int inputIndex, int dimension)
		{
			CheckInit();
			// The first index selects the input tensor and the second the axis. The row width is
			// the largest dimension count among inputs, so for a given input only axes below
			// inputDimensionCount(inputIndex) are meaningful. For example, inputs of rank 4 and 2
			// give rows of width 4, and axes 2 and 3 of the second input carry no shape.
			long[] index = new long[] { inputIndex, dimension };
			// Read as signed, so negative entries stored by the model, for example for dynamic
			// axes, come back unchanged instead of wrapping to large unsigned values.
			long value = WrappingProxy.CVpArray_GetValueAsInt(m_objInputShape, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objInputDimensionCount;
		private FieldInformation m_objInputDimensionCountInformation;
		public ImageDev.FieldInformation inputDimensionCountInformation
		{
			get { CheckInit(); return m_objInputDimensionCountInformation; }
		}

		/// <summary>
		///Dimension count for each input tensor.
		///</summary>
		///<remarks>
		/// inputDimensionCount [in] [out] The array of size inputCount containing input tensor shape dimension count.
		/// </remarks>
		public ulong inputDimensionCount(int inputIndex)
		{
			CheckInit();
			long[] index = new long[] { inputIndex };
			// Gives the number of meaningful axes for one input and so limits the dimension
			// argument of inputShape for that input.
			ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objInputDimensionCount, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objOutputShape;
		private FieldInformation m_objOutputShapeInformation;
		public ImageDev.FieldInformation outputShapeInformation
		{
			get { CheckInit(); return m_objOutputShapeInformation; }
		}

		/// <summary>
		///Output tensor shapes, flattened by output index and dimension.
		///</summary>
		///<remarks>
		/// outputShape [in] [out] The array of size outputCount x maxOutputDimensions containing output shape.
		/// </remarks>
		public long outputShape(int outputIndex, int dimension)
		{
			CheckInit();
			// Same layout as inputShape: output index first, axis second, row width the largest
			// output rank.
			long[] index = new long[] { outputIndex, dimension };
			long value = WrappingProxy.CVpArray_GetValueAsInt(m_objOutputShape, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objOutputDimensionCount;
		private FieldInformation m_objOutputDimensionCountInformation;
		public ImageDev.FieldInformation outputDimensionCountInformation
		{
			get { CheckInit(); return m_objOutputDimensionCountInformation; }
		}

		/// <summary>
		///Dimension count for each output tensor.
		///</summary>
		///<remarks>
		/// outputDimensionCount [in] [out] The array of size outputCount containing output tensor shape dimension count.
		/// </remarks>
		public ulong outputDimensionCount(int outputIndex)
		{
			CheckInit();
			long[] index = new long[] { outputIndex };
			// Limits the dimension argument of outputShape for the given output.
			ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objOutputDimensionCount, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objInputType;
		private FieldInformation m_objInputTypeInformation;
		public ImageDev.FieldInformation inputTypeInformation
		{
			get { CheckInit(); return m_objInputTypeInformation; }
		}

		/// <summary>
		///Input tensor data type.
		///</summary>
		///<remarks>
		/// inputType [in] [out] The array of size inputCount containing input tensor data type.
		/// </remarks>
		public string inputType(int inputIndex)
		{
			CheckInit();
			long[] index = new long[] { inputIndex };
			// Index must be below inputCount; a larger index is reported through the native error
			// flag as ArgumentException.
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objInputType, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objOutputType;
		private FieldInformation m_objOutputTypeInformation;
		public ImageDev.FieldInformation outputTypeInformation
		{
			get { CheckInit(); return m_objOutputTypeInformation; }
		}

		/// <summary>
		///Output tensor data type.
		///</summary>
		///<remarks>
		/// outputType [in] [out] The array of size outputCount containing output tensor data type.
		/// </remarks>
		public string outputType(int outputIndex)
		{
			CheckInit();
			long[] index = new long[] { outputIndex };
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objOutputType, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objInputOnnxType;
		private FieldInformation m_objInputOnnxTypeInformation;
		public ImageDev.FieldInformation inputOnnxTypeInformation
		{
			get { CheckInit(); return m_objInputOnnxTypeInformation; }
		}

		/// <summary>
		///Raw ONNX input tensor element type.
		///</summary>
		///<remarks>
		/// inputOnnxType [in] [out] The array of size inputCount containing raw ONNX input tensor element type.
		/// </remarks>
		public string inputOnnxType(int inputIndex)
		{
			CheckInit();
			long[] index = new long[] { inputIndex };
			// Holds the element type exactly as stored by the model, kept separately from
			// inputType, which the library reports in its own terms.
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objInputOnnxType, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objOutputOnnxType;
		private FieldInformation m_objOutputOnnxTypeInformation;
		public ImageDev.FieldInformation outputOnnxTypeInformation
		{
			get { CheckInit(); return m_objOutputOnnxTypeInformation; }
		}

		/// <summary>
		///Raw ONNX output tensor element type.
		///</summary>
		///<remarks>
		/// outputOnnxType [in] [out] The array of size outputCount containing raw ONNX output tensor element type.
		/// </remarks>
		public string outputOnnxType(int outputIndex)
		{
			CheckInit();
			long[] index = new long[] { outputIndex };
			// Holds the raw model element type for each output, alongside the library's
			// outputType.
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objOutputOnnxType, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objInputName;
		private FieldInformation m_objInputNameInformation;
		public ImageDev.FieldInformation inputNameInformation
		{
			get { CheckInit(); return m_objInputNameInformation; }
		}

		/// <summary>
		///Model input names.
		///</summary>
		///<remarks>
		/// inputName [in] [out] The array of size inputCount containing model input names.
		/// </remarks>
		public string inputName(int inputIndex)
		{
			CheckInit();
			long[] index = new long[] { inputIndex };
			// Names follow the same input order as inputShape and inputType, so the same index
			// refers to the same tensor in each.
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objInputName, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objOutputName;
		private FieldInformation m_objOutputNameInformation;
		public ImageDev.FieldInformation outputNameInformation
		{
			get { CheckInit(); return m_objOutputNameInformation; }
		}

		/// <summary>
		///Model output names.
		///</summary>
		///<remarks>
		/// outputName [in] [out] The array of size outputCount containing model output names.
		/// </remarks>
		public string outputName(int outputIndex)
		{
			CheckInit();
			long[] index = new long[] { outputIndex };
			// Names follow the same output order as outputShape and outputType.
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objOutputName, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objMetadata;
		private FieldInformation m_objMetadataInformation;
		public ImageDev.FieldInformation metadataInformation
		{
			get { CheckInit(); return m_objMetadataInformation; }
		}

		/// <summary>
		///Current model metadata as JSON.
		///</summary>
		///<remarks>
		/// metadata [in] [out] value Current model metadata as JSON.
		/// </remarks>
		public string metadata()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			// The whole metadata object is returned as a single JSON string at index 0; parsing is
			// left to the caller.
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objMetadata, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}
    }
}
