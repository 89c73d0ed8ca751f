/*
 * Reads per-block 3D orientation measurements out of a native measurement dictionary and exposes
 * each named column as a method indexed by block number. SetInterface binds a dictionary handle:
 * it looks up every named array once, caches its handle and a FieldInformation built from it, then
 * records the handle in m_dic and sets m_init. Read creates a native dictionary, fills it from a
 * file and then calls SetInterface, while Write and ToDataFrame hand m_dic straight to the native
 * layer. Each value method and each Information getter calls CheckInit first, so a handle must be
 * bound before any data is read. Each value method fetches one cell through a one-element index
 * and turns a raised native error flag into an ArgumentException.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using IOLink;

namespace ImageDev
{
	/// <summary>
	/// Class to hold all the measurements stored in this tag
	/// </summary>
	public class LocalOrientation3dMsr : Data.GenericObjectModel
	{
		/// <summary>
		/// Each column has a pair of fields: an IntPtr to the native array (new IntPtr() is
		/// IntPtr.Zero until SetInterface assigns it) and a FieldInformation that stays null until
		/// that same call.
		/// </summary>
		private IntPtr m_objBlockOriginX = new IntPtr();
		private FieldInformation m_objBlockOriginXInformation;
		private IntPtr m_objBlockOriginY = new IntPtr();
		private FieldInformation m_objBlockOriginYInformation;
		private IntPtr m_objBlockOriginZ = new IntPtr();
		private FieldInformation m_objBlockOriginZInformation;
		private IntPtr m_objConfidence = new IntPtr();
		private FieldInformation m_objConfidenceInformation;
		private IntPtr m_objOrientationPhi = new IntPtr();
		private FieldInformation m_objOrientationPhiInformation;
		private IntPtr m_objOrientationTheta = new IntPtr();
		private FieldInformation m_objOrientationThetaInformation;
		private IntPtr m_objEigenvalue1 = new IntPtr();
		private FieldInformation m_objEigenvalue1Information;
		private IntPtr m_objEigenvalue2 = new IntPtr();
		private FieldInformation m_objEigenvalue2Information;
		private IntPtr m_objEigenvalue3 = new IntPtr();
		private FieldInformation m_objEigenvalue3Information;
		private IntPtr m_objEigenvector1X = new IntPtr();
		private FieldInformation m_objEigenvector1XInformation;
		private IntPtr m_objEigenvector1Y = new IntPtr();
		private FieldInformation m_objEigenvector1YInformation;
		private IntPtr m_objEigenvector1Z = new IntPtr();
		private FieldInformation m_objEigenvector1ZInformation;
		private IntPtr m_objEigenvector2X = new IntPtr();
		private FieldInformation m_objEigenvector2XInformation;
		private IntPtr m_objEigenvector2Y = new IntPtr();
		private FieldInformation m_objEigenvector2YInformation;
		private IntPtr m_objEigenvector2Z = new IntPtr();
		private FieldInformation m_objEigenvector2ZInformation;
		private IntPtr m_objEigenvector3X = new IntPtr();
		private FieldInformation m_objEigenvector3XInformation;
		private IntPtr m_objEigenvector3Y = new IntPtr();
		private FieldInformation m_objEigenvector3YInformation;
		private IntPtr m_objEigenvector3Z = new IntPtr();
		private FieldInformation m_objEigenvector3ZInformation;
		private IntPtr m_objMomentXX = new IntPtr();
		private FieldInformation m_objMomentXXInformation;
		private IntPtr m_objMomentYY = new IntPtr();
		private FieldInformation m_objMomentYYInformation;
		private IntPtr m_objMomentZZ = new IntPtr();
		private FieldInformation m_objMomentZZInformation;
		private IntPtr m_objMomentXY = new IntPtr();
		private FieldInformation m_objMomentXYInformation;
		private IntPtr m_objMomentXZ = new IntPtr();
		private FieldInformation m_objMomentXZInformation;
		private IntPtr m_objMomentYZ = new IntPtr();
		private FieldInformation m_objMomentYZInformation;
		/// <summary>
		/// Last column pair; every pair declared above gets both members set by SetInterface, in
		/// declaration order.
		/// </summary>
		private IntPtr m_objVolumePercentage = new IntPtr();
		private FieldInformation m_objVolumePercentageInformation;

		/// <summary>
		/// A new instance has no dictionary bound; callers get a usable object through Read or
		/// through the wrapping code calling SetInterface.
		/// </summary>
		internal LocalOrientation3dMsr()
		{
		}

		/// <summary>
		/// create this structure from an IntPtr in the wrapping process the structure is cast in IntPtr
		/// this method retrieves the structure from the IntPtr
		/// this method is called by the wrapping
		/// </summary>
		internal void SetInterface(IntPtr dic)
		{
			// A zero handle marks the measurement as unavailable: m_init goes false, so every
			// accessor's CheckInit throws. The cached array handles and FieldInformation objects
			// from any earlier binding are not reset here.
			if (dic == IntPtr.Zero)
			{
				m_init = false;
				m_dic = IntPtr.Zero;
			}
			else
			{
				// Each string is the key of a column in the native dictionary, and each result is
				// stored before its FieldInformation is built from it, so the two members of a
				// pair describe the same array.
				this.m_objBlockOriginX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "blockOriginX");
				// Building the FieldInformation here, once per binding, means the Information
				// getters return a cached object instead of querying the native array on each
				// call.
				m_objBlockOriginXInformation = new ImageDev.FieldInformation(m_objBlockOriginX);
				this.m_objBlockOriginY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "blockOriginY");
				m_objBlockOriginYInformation = new ImageDev.FieldInformation(m_objBlockOriginY);
				this.m_objBlockOriginZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "blockOriginZ");
				m_objBlockOriginZInformation = new ImageDev.FieldInformation(m_objBlockOriginZ);
				this.m_objConfidence = WrappingProxy.CVpDictionary_GetArrayByName(dic, "confidence");
				m_objConfidenceInformation = new ImageDev.FieldInformation(m_objConfidence);
				this.m_objOrientationPhi = WrappingProxy.CVpDictionary_GetArrayByName(dic, "orientationPhi");
				m_objOrientationPhiInformation = new ImageDev.FieldInformation(m_objOrientationPhi);
				this.m_objOrientationTheta = WrappingProxy.CVpDictionary_GetArrayByName(dic, "orientationTheta");
				m_objOrientationThetaInformation = new ImageDev.FieldInformation(m_objOrientationTheta);
				this.m_objEigenvalue1 = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvalue1");
				m_objEigenvalue1Information = new ImageDev.FieldInformation(m_objEigenvalue1);
				this.m_objEigenvalue2 = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvalue2");
				m_objEigenvalue2Information = new ImageDev.FieldInformation(m_objEigenvalue2);
				this.m_objEigenvalue3 = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvalue3");
				m_objEigenvalue3Information = new ImageDev.FieldInformation(m_objEigenvalue3);
				this.m_objEigenvector1X = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector1X");
				m_objEigenvector1XInformation = new ImageDev.FieldInformation(m_objEigenvector1X);
				this.m_objEigenvector1Y = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector1Y");
				m_objEigenvector1YInformation = new ImageDev.FieldInformation(m_objEigenvector1Y);
				this.m_objEigenvector1Z = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector1Z");
				m_objEigenvector1ZInformation = new ImageDev.FieldInformation(m_objEigenvector1Z);
				this.m_objEigenvector2X = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector2X");
				m_objEigenvector2XInformation = new ImageDev.FieldInformation(m_objEigenvector2X);
				this.m_objEigenvector2Y = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector2Y");
				m_objEigenvector2YInformation = new ImageDev.FieldInformation(m_objEigenvector2Y);
				this.m_objEigenvector2Z = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector2Z");
				m_objEigenvector2ZInformation = new ImageDev.FieldInformation(m_objEigenvector2Z);
				this.m_objEigenvector3X = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector3X");
				m_objEigenvector3XInformation = new ImageDev.FieldInformation(m_objEigenvector3X);
				this.m_objEigenvector3Y = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector3Y");
				m_objEigenvector3YInformation = new ImageDev.FieldInformation(m_objEigenvector3Y);
				this.m_objEigenvector3Z = WrappingProxy.CVpDictionary_GetArrayByName(dic, "eigenvector3Z");
				m_objEigenvector3ZInformation = new ImageDev.FieldInformation(m_objEigenvector3Z);
				this.m_objMomentXX = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentXX");
				m_objMomentXXInformation = new ImageDev.FieldInformation(m_objMomentXX);
				this.m_objMomentYY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentYY");
				m_objMomentYYInformation = new ImageDev.FieldInformation(m_objMomentYY);
				this.m_objMomentZZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentZZ");
				m_objMomentZZInformation = new ImageDev.FieldInformation(m_objMomentZZ);
				this.m_objMomentXY = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentXY");
				m_objMomentXYInformation = new ImageDev.FieldInformation(m_objMomentXY);
				this.m_objMomentXZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentXZ");
				m_objMomentXZInformation = new ImageDev.FieldInformation(m_objMomentXZ);
				this.m_objMomentYZ = WrappingProxy.CVpDictionary_GetArrayByName(dic, "momentYZ");
				m_objMomentYZInformation = new ImageDev.FieldInformation(m_objMomentYZ);
				this.m_objVolumePercentage = WrappingProxy.CVpDictionary_GetArrayByName(dic, "volumePercentage");
				m_objVolumePercentageInformation = new ImageDev.FieldInformation(m_objVolumePercentage);
				// The flag is set only after all column handles are assigned, so a true m_init
				// means every pair has been filled from this dictionary. m_dic is kept for Write
				// and ToDataFrame.
				m_init = true;
				m_dic = dic;
			}
		}


		/// <summary>
		/// Check if the measurement is available
		/// </summary>
		internal void CheckInit()
		{
			// Shared guard for every accessor. It only tests the flag and does not look at the
			// individual array handles.
			if (!m_init)
			{
				// Plain Exception, unlike the ArgumentException thrown for native read errors, so
				// callers can tell an unbound object apart from a bad lookup.
				throw new Exception("Measurement not available.");
			}
		}

		/// <summary>
		/// Write the measurement in a file at the specified path.
		/// If there is one directory in the specified path and it doesn't exist then it's created.
		/// </summary>
		public void Write(string pathName)
		{
			int ret;
			// The native write returns 0 on failure. The message comes from Data.GetLastError,
			// which reads the last native error.
			ret = WrappingProxy.CVpDictionary_Write(m_dic, pathName);
			if (ret == 0)
				throw new System.InvalidOperationException(Data.GetLastError());
		}

		/// <summary>
		/// Read the measurement contained in the file at the specified path.
		/// </summary>
		public static LocalOrientation3dMsr Read(string pathName)
		{
			LocalOrientation3dMsr msr = new LocalOrientation3dMsr();
			// The dictionary is created with this class's name as its type name before any file
			// data is loaded into it.
			IntPtr ptr = WrappingProxy.CVpDictionary_New("LocalOrientation3dMsr");
			int ret;
			// The read fills the new dictionary in place. A zero return means the file could not
			// be loaded.
			ret = WrappingProxy.CVpDictionary_Read(ptr, pathName);
			// On failure the exception is thrown before SetInterface, so no half-bound instance is
			// ever returned to the caller.
			if (ret == 0)
				throw new System.InvalidOperationException(Data.GetLastError());
			// Binding happens after the read so that the name lookups in SetInterface find the
			// arrays just loaded from the file.
			msr.SetInterface(ptr);
			return msr;
		}

		/// <summary>
		/// write the measurement in a new DataFrame.
		/// </summary>
		public DataFrameView ToDataFrame()
		{
			// No fields or types are declared, and the shape built from a two-element ulong array
			// of zeros is 0 by 0. The native conversion adds the columns and rows itself.
			string[] vertexFields = new string[0];
			DataType[] vertexTypes = new DataType[0];
			DataFrameView df = IOLink.DataFrameViewFactory.Allocate(new Vector2u64(new ulong[2]), vertexFields, vertexTypes);
			// getCPtr exposes the native object behind the managed view, so the native call writes
			// into the same frame that is returned.
			HandleRef hr = DataFrameView.getCPtr(df);
			// Names the index dimension of this measurement. It matches the block parameter every
			// value method takes, while the time-indexed classes pass "time" instead.
			string[] treatedMeasurements = { "block" };
			WrappingProxy.CVpDictionary_ToDataFrame(m_dic, hr.Handle, treatedMeasurements);
			// The conversion returns no status, so failure is detected through the global native
			// error flag right after the call.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new System.InvalidOperationException(Data.GetLastError());
			}
			return df;
		}

		/// <summary>
		/// Information about the colunm blockOriginX
		/// </summary>
		public ImageDev.FieldInformation blockOriginXInformation
		{
			get
			{
				// Checked even though the cached object exists, so reading column metadata on an
				// unbound instance fails the same way as reading a value.
				CheckInit();
				return m_objBlockOriginXInformation;
			}
		}

		/// <summary>
		/// Block origin X
		/// </summary>
		public Int64 blockOriginX(int block)
		{
			// Guard first, so a zero or unbound m_objBlockOriginX is never passed to the native
			// array reader.
			CheckInit();
			// The int block number is widened into a one-element long index. For example, block 7
			// becomes { 7 }, the first and only coordinate of the lookup.
			long[] xs = { block };
			Int64 value;
			// Block origins are read with GetValueAsInt and returned as Int64, unlike every other
			// column in this class, which is read as double.
			value = WrappingProxy.CVpArray_GetValueAsInt(m_objBlockOriginX, xs, false);
			// The value is read before the error flag is checked. If the flag is raised, that
			// value is dropped and the native message is rethrown as ArgumentException.
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm blockOriginY
		/// </summary>
		public ImageDev.FieldInformation blockOriginYInformation
		{
			get
			{
				CheckInit();
				return m_objBlockOriginYInformation;
			}
		}

		/// <summary>
		/// Block origin Y
		/// </summary>
		public Int64 blockOriginY(int block)
		{
			CheckInit();
			long[] xs = { block };
			Int64 value;
			// Same integer read as blockOriginX, against the Y array. The same block index
			// addresses the same row in each column.
			value = WrappingProxy.CVpArray_GetValueAsInt(m_objBlockOriginY, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm blockOriginZ
		/// </summary>
		public ImageDev.FieldInformation blockOriginZInformation
		{
			get
			{
				CheckInit();
				return m_objBlockOriginZInformation;
			}
		}

		/// <summary>
		/// Block origin Z
		/// </summary>
		public Int64 blockOriginZ(int block)
		{
			CheckInit();
			long[] xs = { block };
			Int64 value;
			// Z origin, read as an integer. The origin of block b is (blockOriginX(b),
			// blockOriginY(b), blockOriginZ(b)), assembled by the caller from three separate
			// native reads.
			value = WrappingProxy.CVpArray_GetValueAsInt(m_objBlockOriginZ, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm confidence
		/// </summary>
		public ImageDev.FieldInformation confidenceInformation
		{
			get
			{
				CheckInit();
				return m_objConfidenceInformation;
			}
		}

		/// <summary>
		/// Confidence (low anisotropy)
		/// </summary>
		public double confidence(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// First double column: from here to the end of the class every value is read with
			// GetValueAsDouble.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objConfidence, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm orientationPhi
		/// </summary>
		public ImageDev.FieldInformation orientationPhiInformation
		{
			get
			{
				CheckInit();
				return m_objOrientationPhiInformation;
			}
		}

		/// <summary>
		/// Orientation azimuth
		/// </summary>
		public double orientationPhi(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Azimuth is held in its own array. A caller needs orientationPhi and orientationTheta
			// with the same block number to get one direction.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objOrientationPhi, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm orientationTheta
		/// </summary>
		public ImageDev.FieldInformation orientationThetaInformation
		{
			get
			{
				CheckInit();
				return m_objOrientationThetaInformation;
			}
		}

		/// <summary>
		/// Orientation inclination
		/// </summary>
		public double orientationTheta(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Inclination read for the same block index as orientationPhi. The two values come
			// from separate native calls, each checked on its own.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objOrientationTheta, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvalue1
		/// </summary>
		public ImageDev.FieldInformation eigenvalue1Information
		{
			get
			{
				CheckInit();
				return m_objEigenvalue1Information;
			}
		}

		/// <summary>
		/// Eigenvalue 1
		/// </summary>
		public double eigenvalue1(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// The three eigenvalues live in three separate arrays. Any ordering among them is
			// whatever the native data holds, since nothing here sorts or compares them.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvalue1, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvalue2
		/// </summary>
		public ImageDev.FieldInformation eigenvalue2Information
		{
			get
			{
				CheckInit();
				return m_objEigenvalue2Information;
			}
		}

		/// <summary>
		/// Eigenvalue 2
		/// </summary>
		public double eigenvalue2(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Second eigenvalue, read independently of the first and third, so an error on one
			// does not affect reads of the others.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvalue2, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvalue3
		/// </summary>
		public ImageDev.FieldInformation eigenvalue3Information
		{
			get
			{
				CheckInit();
				return m_objEigenvalue3Information;
			}
		}

		/// <summary>
		/// Eigenvalue 3
		/// </summary>
		public double eigenvalue3(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Third eigenvalue, same single-cell double read with the same error handling.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvalue3, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector1X
		/// </summary>
		public ImageDev.FieldInformation eigenvector1XInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector1XInformation;
			}
		}

		/// <summary>
		/// Eigenvector 1 X component
		/// </summary>
		public double eigenvector1X(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Eigenvector components are split by axis. Vector 1 of block b is (eigenvector1X(b),
			// eigenvector1Y(b), eigenvector1Z(b)), which costs three native calls and three error
			// checks.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector1X, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector1Y
		/// </summary>
		public ImageDev.FieldInformation eigenvector1YInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector1YInformation;
			}
		}

		/// <summary>
		/// Eigenvector 1 Y component
		/// </summary>
		public double eigenvector1Y(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Y component of eigenvector 1, same block index as the X and Z reads.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector1Y, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector1Z
		/// </summary>
		public ImageDev.FieldInformation eigenvector1ZInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector1ZInformation;
			}
		}

		/// <summary>
		/// Eigenvector 1 Z component
		/// </summary>
		public double eigenvector1Z(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector1Z, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector2X
		/// </summary>
		public ImageDev.FieldInformation eigenvector2XInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector2XInformation;
			}
		}

		/// <summary>
		/// Eigenvector 2 X component
		/// </summary>
		public double eigenvector2X(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Eigenvector 2, X axis. The same per-axis layout applies to vectors 2 and 3.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector2X, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector2Y
		/// </summary>
		public ImageDev.FieldInformation eigenvector2YInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector2YInformation;
			}
		}

		/// <summary>
		/// Eigenvector 2 Y component
		/// </summary>
		public double eigenvector2Y(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector2Y, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector2Z
		/// </summary>
		public ImageDev.FieldInformation eigenvector2ZInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector2ZInformation;
			}
		}

		/// <summary>
		/// Eigenvector 2 Z component
		/// </summary>
		public double eigenvector2Z(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector2Z, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector3X
		/// </summary>
		public ImageDev.FieldInformation eigenvector3XInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector3XInformation;
			}
		}

		/// <summary>
		/// Eigenvector 3 X component
		/// </summary>
		public double eigenvector3X(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Eigenvector 3, X axis. Combining the nine eigenvector methods with one block number
			// yields the three vectors for that block.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector3X, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector3Y
		/// </summary>
		public ImageDev.FieldInformation eigenvector3YInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector3YInformation;
			}
		}

		/// <summary>
		/// Eigenvector 3 Y component
		/// </summary>
		public double eigenvector3Y(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector3Y, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm eigenvector3Z
		/// </summary>
		public ImageDev.FieldInformation eigenvector3ZInformation
		{
			get
			{
				CheckInit();
				return m_objEigenvector3ZInformation;
			}
		}

		/// <summary>
		/// Eigenvector 3 Z component
		/// </summary>
		public double eigenvector3Z(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objEigenvector3Z, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentXX
		/// </summary>
		public ImageDev.FieldInformation momentXXInformation
		{
			get
			{
				CheckInit();
				return m_objMomentXXInformation;
			}
		}

		/// <summary>
		/// Moment Ixx
		/// </summary>
		public double momentXX(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// The six moment columns cover the three diagonal terms (XX, YY, ZZ) and three
			// off-diagonal terms (XY, XZ, YZ). Each is read on its own by block.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentXX, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentYY
		/// </summary>
		public ImageDev.FieldInformation momentYYInformation
		{
			get
			{
				CheckInit();
				return m_objMomentYYInformation;
			}
		}

		/// <summary>
		/// Moment Iyy
		/// </summary>
		public double momentYY(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentYY, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentZZ
		/// </summary>
		public ImageDev.FieldInformation momentZZInformation
		{
			get
			{
				CheckInit();
				return m_objMomentZZInformation;
			}
		}

		/// <summary>
		/// Moment Izz
		/// </summary>
		public double momentZZ(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Last diagonal moment. The mixed terms follow in the methods below.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentZZ, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentXY
		/// </summary>
		public ImageDev.FieldInformation momentXYInformation
		{
			get
			{
				CheckInit();
				return m_objMomentXYInformation;
			}
		}

		/// <summary>
		/// Moment Ixy
		/// </summary>
		public double momentXY(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Off-diagonal moment XY. Only one of each symmetric pair is stored, so there is no YX
			// method.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentXY, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentXZ
		/// </summary>
		public ImageDev.FieldInformation momentXZInformation
		{
			get
			{
				CheckInit();
				return m_objMomentXZInformation;
			}
		}

		/// <summary>
		/// Moment Ixz
		/// </summary>
		public double momentXZ(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Off-diagonal moment XZ, read the same way for the given block.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentXZ, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm momentYZ
		/// </summary>
		public ImageDev.FieldInformation momentYZInformation
		{
			get
			{
				CheckInit();
				return m_objMomentYZInformation;
			}
		}

		/// <summary>
		/// Moment Iyz
		/// </summary>
		public double momentYZ(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Off-diagonal moment YZ, the last of the six moment columns.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objMomentYZ, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}

		/// <summary>
		/// Information about the colunm volumePercentage
		/// </summary>
		public ImageDev.FieldInformation volumePercentageInformation
		{
			get
			{
				CheckInit();
				// Like every Information getter, this returns the object cached by SetInterface
				// after the CheckInit guard.
				return m_objVolumePercentageInformation;
			}
		}

		/// <summary>
		/// Percentage of the block/voxels voted for this orientation
		/// </summary>
		public double volumePercentage(int block)
		{
			CheckInit();
			long[] xs = { block };
			double value;
			// Last column of the class, read as a double by block like the columns above it. A
			// native failure raises ArgumentException with the native message.
			value = WrappingProxy.CVpArray_GetValueAsDouble(m_objVolumePercentage, xs, false);
			if (WrappingProxy.CVpError_Failed())
			{
				throw new ArgumentException(Data.GetLastError());
			}
			return value;
		}
	}
}
