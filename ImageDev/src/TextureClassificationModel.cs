using System;

namespace ImageDev
{
	/// <summary>
	/// Read-only view over a stored texture-classification model. Scalar settings are read at index
	/// 0; radius-indexed and feature-indexed lists use their own positions.
	/// </summary>
	public class TextureClassificationModel : Data.GenericObjectModel
	{
		/// <summary>
		/// Internal constructor - objects of this class shouldn't be created in code
		/// </summary>
		internal TextureClassificationModel()
		{
		}

		/// <summary>
		/// Internal initializer
		/// </summary>
		/// <param name="dic">dictionary interface</param>
		internal void SetInterface(System.IntPtr dic)
		{
			// A zero handle leaves the model uninitialized, so every accessor throws rather than
			// reading through unset field handles.
			if (dic == System.IntPtr.Zero) { m_init = false; return; }
			m_objComputeMode = WrappingProxy.CVpDictionary_GetArrayByName(dic, "computeMode");
			m_objComputeModeInformation = new ImageDev.FieldInformation(m_objComputeMode);
			m_objNumOfClasses = WrappingProxy.CVpDictionary_GetArrayByName(dic, "numOfClasses");
			m_objNumOfClassesInformation = new ImageDev.FieldInformation(m_objNumOfClasses);
			m_objListOfRadius = WrappingProxy.CVpDictionary_GetArrayByName(dic, "listOfRadius");
			m_objListOfRadiusInformation = new ImageDev.FieldInformation(m_objListOfRadius);
			m_objFeatureGroup = WrappingProxy.CVpDictionary_GetArrayByName(dic, "featureGroup");
			m_objFeatureGroupInformation = new ImageDev.FieldInformation(m_objFeatureGroup);
			m_objCoocRadius = WrappingProxy.CVpDictionary_GetArrayByName(dic, "coocRadius");
			m_objCoocRadiusInformation = new ImageDev.FieldInformation(m_objCoocRadius);
			m_objCoocTextonShape = WrappingProxy.CVpDictionary_GetArrayByName(dic, "coocTextonShape");
			m_objCoocTextonShapeInformation = new ImageDev.FieldInformation(m_objCoocTextonShape);
			m_objSelectedFeature = WrappingProxy.CVpDictionary_GetArrayByName(dic, "selectedFeature");
			m_objSelectedFeatureInformation = new ImageDev.FieldInformation(m_objSelectedFeature);
			m_objSeparationPower = WrappingProxy.CVpDictionary_GetArrayByName(dic, "separationPower");
			m_objSeparationPowerInformation = new ImageDev.FieldInformation(m_objSeparationPower);
			// Ready is set only after all eight fields are resolved, together with the dictionary
			// handle used by Write and ToDataFrame.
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
		/// Writes the content of the TextureClassificationModel into the given path.
		/// </summary>
		/// <param name="pathName">Path where to write the TextureClassificationModel.</param>
		public void Write(string pathName)
		{
			// Zero signals failure; the message comes from the library's last error.
			if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
		}

		/// <summary>
		/// Reads the content of the TextureClassificationModel from the given path.
		/// </summary>
		public static TextureClassificationModel Read(string pathName)
		{
			TextureClassificationModel message = new TextureClassificationModel();
			// The type name must match what the native reader expects for this model file.
			System.IntPtr dic = WrappingProxy.CVpDictionary_New("TextureClassificationModel");
			// A failed read throws before SetInterface, so no unbound model is handed back.
			if (WrappingProxy.CVpDictionary_Read(dic, pathName) == 0)
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			message.SetInterface(dic);
			return message;
		}

		/// <summary>
		/// Converts TextureClassificationModel to a data frame.
		/// </summary>
		public IOLink.DataFrameView ToDataFrame()
		{
			// Starts as an empty zero-by-zero frame; the native call provides rows and columns.
			IOLink.DataFrameView result = IOLink.DataFrameViewFactory.Allocate(new IOLink.Vector2u64(new ulong[] { (ulong)0, (ulong)0 }), new string[] {}, new IOLink.DataType[] {});
			System.Runtime.InteropServices.HandleRef dataframe = IOLink.DataFrameView.getCPtr(result);
			// No per-particle measures apply, so the measure list is empty.
			string[] measures = new string[] {};
			WrappingProxy.CVpDictionary_ToDataFrame(m_dic, dataframe.Handle, measures);
			// Conversion failures show up only through the global error flag.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			return result;
		}





		private System.IntPtr m_objComputeMode;
		private FieldInformation m_objComputeModeInformation;
		public ImageDev.FieldInformation computeModeInformation
		{
			get { CheckInit(); return m_objComputeModeInformation; }
		}

		/// <summary>
		///Compute mode (device used)
		///</summary>
		///<remarks>
		/// computeMode [in] [out] value Compute mode (device used)
		/// </remarks>
		public string computeMode()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objComputeMode, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objNumOfClasses;
		private FieldInformation m_objNumOfClassesInformation;
		public ImageDev.FieldInformation numOfClassesInformation
		{
			get { CheckInit(); return m_objNumOfClassesInformation; }
		}

		/// <summary>
		///Number of classes in the classification.
		///</summary>
		///<remarks>
		/// numOfClasses [in] [out] value Number of classes in the classification.
		/// </remarks>
		public ulong numOfClasses()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objNumOfClasses, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objListOfRadius;
		private FieldInformation m_objListOfRadiusInformation;
		public ImageDev.FieldInformation listOfRadiusInformation
		{
			get { CheckInit(); return m_objListOfRadiusInformation; }
		}

		/// <summary>
		///Radius list used in particle analysis (Cooccurrence, Tamura or threshold features).
		///</summary>
		///<remarks>
		/// listOfRadius [in] [out] The array of size nbRadiusUsed containing the radius list used in particle analysis.
		/// </remarks>
		public ulong listOfRadius(int radiusIndex)
		{
			CheckInit();
			// The same radiusIndex addresses featureGroup, so both lists share one length,
			// nbRadiusUsed, and one order.
			long[] index = new long[] { radiusIndex };
			ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objListOfRadius, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objFeatureGroup;
		private FieldInformation m_objFeatureGroupInformation;
		public ImageDev.FieldInformation featureGroupInformation
		{
			get { CheckInit(); return m_objFeatureGroupInformation; }
		}

		/// <summary>
		///Group name for each radius (used to regroup radius in analysis).
		///</summary>
		///<remarks>
		/// featureGroup [in] [out] The array of size nbRadiusUsed containing feature names per radius.
		/// </remarks>
		public string featureGroup(int radiusIndex)
		{
			CheckInit();
			long[] index = new long[] { radiusIndex };
			// Entries sharing a group name are regrouped together in analysis; the index matches
			// listOfRadius.
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objFeatureGroup, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objCoocRadius;
		private FieldInformation m_objCoocRadiusInformation;
		public ImageDev.FieldInformation coocRadiusInformation
		{
			get { CheckInit(); return m_objCoocRadiusInformation; }
		}

		/// <summary>
		///Radius used in the cooccurrence features (Energy, Contrast, etc).
		///</summary>
		///<remarks>
		/// coocRadius [in] [out] value Radius used in the cooccurrence features (Energy, Contrast, etc).
		/// </remarks>
		public ulong coocRadius()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			// A single scalar, distinct from the per-entry values in listOfRadius.
			ulong value = WrappingProxy.CVpArray_GetValueAsUInt(m_objCoocRadius, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objCoocTextonShape;
		private FieldInformation m_objCoocTextonShapeInformation;
		public ImageDev.FieldInformation coocTextonShapeInformation
		{
			get { CheckInit(); return m_objCoocTextonShapeInformation; }
		}

		/// <summary>
		///Cooccurrence texton shape (cross, squares, etc).
		///</summary>
		///<remarks>
		/// coocTextonShape [in] [out] value Cooccurrence texton shape (cross, squares, etc).
		/// </remarks>
		public string coocTextonShape()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objCoocTextonShape, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objSelectedFeature;
		private FieldInformation m_objSelectedFeatureInformation;
		public ImageDev.FieldInformation selectedFeatureInformation
		{
			get { CheckInit(); return m_objSelectedFeatureInformation; }
		}

		/// <summary>
		///Names of features selected during analysis.
		///</summary>
		///<remarks>
		/// selectedFeature [in] [out] The array of size nbFeatures containing the names of the features used in analysis.
		/// </remarks>
		public string selectedFeature(int featureIndex)
		{
			CheckInit();
			// The index runs over selected features, nbFeatures of them, and is unrelated to the
			// radius index.
			long[] index = new long[] { featureIndex };
			string value = WrappingProxy.CVpArray_GetValueAsString(m_objSelectedFeature, index);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}



		private System.IntPtr m_objSeparationPower;
		private FieldInformation m_objSeparationPowerInformation;
		public ImageDev.FieldInformation separationPowerInformation
		{
			get { CheckInit(); return m_objSeparationPowerInformation; }
		}

		/// <summary>
		///Separation power of the selected features.
		///</summary>
		///<remarks>
		/// separationPower [in] [out] value Separation power of the selected features.
		/// </remarks>
		public double separationPower()
		{
			CheckInit();
			long[] index = new long[] { 0 };
			// A single value for the whole selected feature set, not a per-feature value.
			double value = WrappingProxy.CVpArray_GetValueAsDouble(m_objSeparationPower, index, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.ArgumentException(Data.GetLastError());
			}
			return value;
		}
    }
}
