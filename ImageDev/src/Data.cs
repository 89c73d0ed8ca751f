/*
 * Wraps native image-processing commands and their helper objects in managed classes. A
 * GenericAlgorithm creates a native command by name, gives it a numeric id and records a weak
 * reference to itself in a static registry, so a raw command pointer can later be mapped back to
 * its managed object. Its typed Set and Get methods move parameter values across the native
 * boundary, and most of them turn a zero native return into an exception carrying the library's
 * last error message. Execute runs the command once its parameters are set. Object models,
 * morphological kernels and tables, and GPU contexts each hold a native handle that Dispose or the
 * finalizer deletes at most once; lookup tables and sieves are handled through static helpers on
 * raw pointers, and the static Read and Write helpers create, run and dispose a command in one
 * call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using IOLink;

namespace ImageDev
{
	/// <summary>
	/// Groups the nested wrapper types and the static helpers; it declares no instance members of
	/// its own.
	/// </summary>
	public class Data
	{
		/// <summary>
		/// Key under which each command's managed id is stored inside the native command;
		/// GetGenericAlgoritm reads the id back under the same key to find the managed wrapper.
		/// </summary>
		static private readonly string OBJECT_ID_STR = "object-id";

		/// <summary>
		/// Managed owner of one native command handle; parameter values are written into the native
		/// command by name before Execute and read back by name afterwards.
		/// </summary>
		public class GenericAlgorithm : IDisposable
		{
			/// <summary>
			/// Native command handle that every parameter call passes; Dispose(bool) deletes it and
			/// then sets it to zero.
			/// </summary>
			private IntPtr m_commandPtr;
			private bool disposed = false;
			/// <summary>
			/// Name the command was created with; Execute prints it in verbose mode.
			/// </summary>
			private string m_commandName;

			/// <summary>
			/// Registry from id to a weak reference, shared by all commands; weak references let a
			/// command be collected while still listed, so lookups can find a collected target.
			/// </summary>
			internal static Dictionary<UInt64, WeakReference> _commands = new Dictionary<UInt64, WeakReference>();
			/// <summary>
			/// Next id to hand out, shared by all instances and read and advanced only inside the
			/// registry lock.
			/// </summary>
			internal static UInt64 _counter = 0;
			/// <summary>
			/// This command's registry key, also written into the native command.
			/// </summary>
			internal UInt64 _id;

			/// <summary>
			/// Creates the native command, registers it, then writes its id into the native
			/// command; the id is stored last, so the native side only ever holds an id that is
			/// already in the registry.
			/// </summary>
			internal GenericAlgorithm(string commandName)
			{
				m_commandPtr = WrappingProxy.CVpCommand_Create(commandName);
				m_commandName = commandName;
				// The pointer is checked before the object is registered, so a failed creation
				// never enters the registry or gets an id, and is never finalized.
				if (m_commandPtr == IntPtr.Zero)
				{
					// Without this, the finalizer of this half-built object would still run with
					// _id at its default of 0 and would remove the registry entry of whichever
					// command owns id 0.
					GC.SuppressFinalize(this);
					throw new ArgumentException(GetLastError());
				}

				// Ids come from a counter that only increases, so a released id is never reused
				// while the process runs; the first command gets 0, the next 1, and so on.
				// The registry is locked, as finalizers remove their entries on another thread.
				lock (_commands)
				{
					_id = _counter;
					_commands[_counter] = new WeakReference(this);
					_counter++;
				}

				WrappingProxy.CVpCommand_SetUIntData(m_commandPtr, OBJECT_ID_STR, _id);
			}

			/// <summary>
			/// Runs on the finalizer thread: it drops this command's registry entry under the lock,
			/// then releases the native handle.
			/// </summary>
			~GenericAlgorithm()
			{
				lock (_commands)
					_commands.Remove(_id);
				Dispose(false);
			}

			/// <summary>
			/// Deletes the native command now rather than at finalization and stops the finalizer
			/// from running, so the native delete happens only once.
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			public string name { get { return m_commandName; } }

			/// <summary>
			/// The disposed flag makes repeated calls no-ops. If the native delete reports failure,
			/// the exception is thrown before the handle is zeroed and the flag is set, so the
			/// object stays undisposed.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (!disposed)
				{
					if (m_commandPtr != IntPtr.Zero)
					{
						if (WrappingProxy.CVpCommand_Delete(m_commandPtr) == 0)
						{
							throw new InvalidOperationException(GetLastError());
						}
					}
					m_commandPtr = IntPtr.Zero;
					disposed = true;
				}
			}

			/// <summary>
			/// Maps a raw native command pointer back to its wrapper through the id stored under
			/// OBJECT_ID_STR. An id missing from the registry makes the dictionary indexer throw
			/// KeyNotFoundException, and an entry whose object was collected but not yet finalized
			/// yields null.
			/// </summary>
			internal static GenericAlgorithm GetGenericAlgoritm(IntPtr commandPtr)
			{
				UInt64 id = WrappingProxy.CVpCommand_GetUIntData(commandPtr, OBJECT_ID_STR);

				lock (_commands)
					return _commands[id].Target as GenericAlgorithm;
			}

			/// <summary>
			/// A null image is passed as a zero pointer; otherwise the raw native handle is taken
			/// from the ImageView's HandleRef.
			/// </summary>
			internal void	SetImage(string parameterName, ImageView data)
			{
				HandleRef ptr;
				IntPtr rawData = IntPtr.Zero;
				if (data != null)
				{
					ptr = ImageView.getCPtr(data);
					rawData = ptr.Handle;
				}

				if (WrappingProxy.CVpCommand_SetImageIolink(m_commandPtr, parameterName, rawData) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Passes the table's own native handle, or a zero pointer when data is null.
			/// </summary>
			internal void	SetMorphologicalLut2d(string parameterName, MorphologicalLut2d data)
			{
				IntPtr rawData = IntPtr.Zero;
				if (data != null)
				{
					rawData = data.GetVpPtr();
				}

				if (WrappingProxy.CVpCommand_SetMorphologicalLut2d(m_commandPtr, parameterName, rawData) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Same as the 2d variant, for a 3d morphological table.
			/// </summary>
			internal void	SetMorphologicalLut3d(string parameterName, MorphologicalLut3d data)
			{
				IntPtr rawData = IntPtr.Zero;
				if (data != null)
				{
					rawData = data.GetVpPtr();
				}

				if (WrappingProxy.CVpCommand_SetMorphologicalLut3d(m_commandPtr, parameterName, rawData) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// The scalar setters and getters share one shape: call the native function with the
			/// parameter name, treat a zero return as failure, and throw ArgumentException with the
			/// native last error.
			/// </summary>
			internal void	SetInt32(string parameterName, int data)
			{
				if (WrappingProxy.CVpCommand_SetInt32(m_commandPtr, parameterName, data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// The value starts at 0 and is filled by reference; it is returned only after the
			/// native call reports success.
			/// </summary>
			internal int	GetInt32(string parameterName)
			{
				int data = 0;
				if (WrappingProxy.CVpCommand_GetInt32(m_commandPtr, parameterName, ref data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				return data;
			}

			/// <summary>
			/// The bool crosses the boundary as an int: true becomes 1 and false becomes 0.
			/// </summary>
			internal void	SetBool(string parameterName, bool data)
			{
				if (WrappingProxy.CVpCommand_SetBool(m_commandPtr, parameterName, data ? 1 : 0) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Any non-zero int the native side writes counts as true; for example, 2 gives true
			/// and 0 gives false.
			/// </summary>
			internal bool	GetBool(string parameterName)
			{
				int data = 0;
				if (WrappingProxy.CVpCommand_GetBool(m_commandPtr, parameterName, ref data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				return (data != 0);
			}

			/// <summary>
			/// The enumeration is passed as its raw int code, with no check on the managed side
			/// that the code is valid for this parameter.
			/// </summary>
			internal void	SetEnumeration(string parameterName, int data)
			{
				if (WrappingProxy.CVpCommand_SetEnumeration(m_commandPtr, parameterName, data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			internal int	GetEnumeration(string parameterName)
			{
				int data = 0;
				if (WrappingProxy.CVpCommand_GetEnumeration(m_commandPtr, parameterName, ref data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				return data;
			}

			internal void	SetMultipleChoice(string parameterName, int data)
			{
				if (WrappingProxy.CVpCommand_SetMultipleChoice(m_commandPtr, parameterName, data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Returns the raw int the native side stores; the meaning of the bits is left to the
			/// caller.
			/// </summary>
			internal int	GetMultipleChoice(string parameterName)
			{
				int data = 0;
				if (WrappingProxy.CVpCommand_GetMultipleChoice(m_commandPtr, parameterName, ref data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				return data;
			}

			/// <summary>
			/// Same pattern as SetInt32, for unsigned 32-bit values.
			/// </summary>
			internal void	SetUInt32(string parameterName, uint data)
			{
				if (WrappingProxy.CVpCommand_SetUInt32(m_commandPtr, parameterName, data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			internal uint	GetUInt32(string parameterName)
			{
				uint data = 0;
				if (WrappingProxy.CVpCommand_GetUInt32(m_commandPtr, parameterName, ref data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				return data;
			}

			/// <summary>
			/// Same pattern, for double values.
			/// </summary>
			internal void	SetFloat64(string parameterName, double data)
			{
				if (WrappingProxy.CVpCommand_SetFloat64(m_commandPtr, parameterName, data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			internal double	GetFloat64(string parameterName)
			{
				double data = 0;
				if (WrappingProxy.CVpCommand_GetFloat64(m_commandPtr, parameterName, ref data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				return data;
			}

			internal void	SetString(string parameterName, string data)
			{
				if (WrappingProxy.CVpCommand_SetString(m_commandPtr, parameterName, data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// The native call is made twice: the first call, with a null buffer, only reports the
			/// needed length into size, and the second fills a buffer of that capacity. For
			/// example, a reported size of 12 gives a StringBuilder with capacity 12.
			/// </summary>
			internal string	GetString(string parameterName)
			{
				// Get the string size.
				uint size = 0;
				if (WrappingProxy.CVpCommand_GetString(m_commandPtr, parameterName, null, ref size) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				// Create the result string builder
				StringBuilder data = new StringBuilder((int)size);
				// size is passed again by reference, so the native side knows how much room the
				// buffer has.
				if (WrappingProxy.CVpCommand_GetString(m_commandPtr, parameterName, data, ref size) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				return data.ToString();
			}

			/// <summary>
			/// Reads one element per native call at indices 0 to sizeArray-1; for example,
			/// GetVector3i32 makes three calls for indices 0, 1 and 2. A size of 0 returns an empty
			/// array without calling native code, and a negative size makes the array allocation
			/// throw OverflowException.
			/// </summary>
			internal int[]	GetInt32ArrayX(string parameterName, int sizeArray)
			{
				int[] data = new int[sizeArray];

				for (int i = 0; i < sizeArray; ++i)
				{
					if (WrappingProxy.CVpCommand_GetInt32At(m_commandPtr, parameterName, ref data[i], i) == 0)
					{
						throw new ArgumentException(GetLastError());
					}
				}

				return data;
			}

			/// <summary>
			/// Writes data.Length elements one at a time and does no length check of its own. If
			/// the call for index i fails, indices 0 to i-1 have already been written. A null array
			/// throws NullReferenceException at data.Length.
			/// </summary>
			internal void	SetInt32ArrayX(string parameterName, int[] data)
			{
				int sizeArray = data.Length;
				for (int i = 0; i < sizeArray; ++i)
				{
					if (WrappingProxy.CVpCommand_SetInt32At(m_commandPtr, parameterName, data[i], i) == 0)
					{
						throw new ArgumentException(GetLastError());
					}
				}
			}

			/// <summary>
			/// The vector getters differ only in the fixed element count they pass to
			/// GetInt32ArrayX.
			/// </summary>
			internal int[]	GetVector2i32(string parameterName)
			{
				return GetInt32ArrayX(parameterName, 2);
			}

			/// <summary>
			/// The length is checked before any native call, so an array of the wrong size changes
			/// nothing; for example, int[3] throws with the parameter name in the message.
			/// </summary>
			internal void	SetVector2i32(string parameterName, int[] data)
			{
				if (data.Length != 2)
				{
					throw new ArgumentException(parameterName + " should be an int[] of size 2");
				}
				SetInt32ArrayX(parameterName, data);
			}

			internal int[]	GetVector3i32(string parameterName)
			{
				return GetInt32ArrayX(parameterName, 3);
			}

			internal void	SetVector3i32(string parameterName, int[] data)
			{
				if (data.Length != 3)
				{
					throw new ArgumentException(parameterName + " should be an int[] of size 3");
				}
				SetInt32ArrayX(parameterName, data);
			}

			internal int[]	GetVector4i32(string parameterName)
			{
				return GetInt32ArrayX(parameterName, 4);
			}

			internal void	SetVector4i32(string parameterName, int[] data)
			{
				if (data.Length != 4)
				{
					throw new ArgumentException(parameterName + " should be an int[] of size 4");
				}
				SetInt32ArrayX(parameterName, data);
			}

			/// <summary>
			/// The count is unsigned, so a negative size cannot be given; the loop casts it to int
			/// to index the array.
			/// </summary>
			internal uint[]	GetUInt32ArrayX(string parameterName, uint sizeArray)
			{
				uint[] data = new uint[sizeArray];

				for (int i = 0; i < (int)sizeArray; ++i)
				{
					if (WrappingProxy.CVpCommand_GetUInt32At(m_commandPtr, parameterName, ref data[i], i) == 0)
					{
						throw new ArgumentException(GetLastError());
					}
				}

				return data;
			}

			/// <summary>
			/// Element-wise unsigned write with the same partial-write behaviour on failure as
			/// SetInt32ArrayX.
			/// </summary>
			internal void	SetUInt32ArrayX(string parameterName, uint[] data)
			{
				int sizeArray = data.Length;
				for (int i = 0; i < sizeArray; ++i)
				{
					if (WrappingProxy.CVpCommand_SetUInt32At(m_commandPtr, parameterName, data[i], i) == 0)
					{
						throw new ArgumentException(GetLastError());
					}
				}
			}

			internal uint[]	GetVector2u32(string parameterName)
			{
				return GetUInt32ArrayX(parameterName, 2);
			}

			/// <summary>
			/// The size check runs before any write, as in the int vector setters.
			/// </summary>
			internal void	SetVector2u32(string parameterName, uint[] data)
			{
				if (data.Length != 2)
				{
					throw new ArgumentException(parameterName + " should be an uint[] of size 2");
				}
				SetUInt32ArrayX(parameterName, data);
			}

			internal uint[]	GetVector3u32(string parameterName)
			{
				return GetUInt32ArrayX(parameterName, 3);
			}

			internal void	SetVector3u32(string parameterName, uint[] data)
			{
				if (data.Length != 3)
				{
					throw new ArgumentException(parameterName + " should be an uint[] of size 3");
				}
				SetUInt32ArrayX(parameterName, data);
			}

			internal uint[]	GetVector4u32(string parameterName)
			{
				return GetUInt32ArrayX(parameterName, 4);
			}

			internal void	SetVector4u32(string parameterName, uint[] data)
			{
				if (data.Length != 4)
				{
					throw new ArgumentException(parameterName + " should be an uint[] of size 4");
				}
				SetUInt32ArrayX(parameterName, data);
			}

			/// <summary>
			/// Element-wise double read; each index costs one native call.
			/// </summary>
			internal double[]	GetFloat64ArrayX(string parameterName, int sizeArray)
			{
				double[] data = new double[sizeArray];

				for (int i = 0; i < sizeArray; ++i)
				{
					if (WrappingProxy.CVpCommand_GetFloat64At(m_commandPtr, parameterName, ref data[i], i) == 0)
					{
						throw new ArgumentException(GetLastError());
					}
				}

				return data;
			}

			/// <summary>
			/// Element-wise double write; a failure partway through leaves earlier indices already
			/// set.
			/// </summary>
			internal void	SetFloat64ArrayX(string parameterName, double[] data)
			{
				int sizeArray = data.Length;
				for (int i = 0; i < sizeArray; ++i)
				{
					if (WrappingProxy.CVpCommand_SetFloat64At(m_commandPtr, parameterName, data[i], i) == 0)
					{
						throw new ArgumentException(GetLastError());
					}
				}
			}

			internal double[]	GetVector2d(string parameterName)
			{
				return GetFloat64ArrayX(parameterName, 2);
			}

			/// <summary>
			/// Rejects any array that is not exactly 2 long before touching the command.
			/// </summary>
			internal void	SetVector2d(string parameterName, double[] data)
			{
				if (data.Length != 2)
				{
					throw new ArgumentException(parameterName + " should be a double[] of size 2");
				}
				SetFloat64ArrayX(parameterName, data);
			}

			internal double[]	GetVector3d(string parameterName)
			{
				return GetFloat64ArrayX(parameterName, 3);
			}

			internal void	SetVector3d(string parameterName, double[] data)
			{
				if (data.Length != 3)
				{
					throw new ArgumentException(parameterName + " should be a double[] of size 3");
				}
				SetFloat64ArrayX(parameterName, data);
			}

			internal double[]	GetVector4d(string parameterName)
			{
				return GetFloat64ArrayX(parameterName, 4);
			}

			internal void	SetVector4d(string parameterName, double[] data)
			{
				if (data.Length != 4)
				{
					throw new ArgumentException(parameterName + " should be a double[] of size 4");
				}
				SetFloat64ArrayX(parameterName, data);
			}

			/// <summary>
			/// Returns the formula string produced by the native wrapper call as it is.
			/// </summary>
			internal string	GetImageFormula(string parameterName)
			{
				return WrappingProxy.CVpCommand_GetImageFormulaWrapper(m_commandPtr, parameterName);
			}

			/// <summary>
			/// Passes the formula text straight to the native command.
			/// </summary>
			internal void	SetImageFormula(string parameterName, string formula)
			{
				WrappingProxy.CVpCommand_SetImageFormula(m_commandPtr, parameterName, formula);
			}

			/// <summary>
			/// Returns the measurement name produced by the native wrapper call as it is.
			/// </summary>
			internal string	GetMeasurement(string parameterName)
			{
				return WrappingProxy.CVpCommand_GetMeasurementWrapper(m_commandPtr, parameterName);
			}

			internal void	SetMeasurement(string parameterName, string measurementName)
			{
				WrappingProxy.CVpCommand_SetMeasurement(m_commandPtr, parameterName, measurementName);
			}

			/// <summary>
			/// Takes a raw lookup-table handle, such as one made by CreateLut and filled by SetLut.
			/// </summary>
			internal	void	SetLutParameter(string parameterName, IntPtr data)
			{
				if (WrappingProxy.CVpCommand_SetLut(m_commandPtr, parameterName, data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Takes a raw sieve handle, such as one made by CreateSieve and filled by SetSieve.
			/// </summary>
			internal	void	SetSieveParameter(string parameterName, IntPtr data)
			{
				if (WrappingProxy.CVpCommand_SetSieve(m_commandPtr, parameterName, data) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Selects a filter for the parameter by its name.
			/// </summary>
			internal	void	SetFilter(string parameterName, string filterName)
			{
				if (WrappingProxy.CVpCommand_SetFilter(m_commandPtr, parameterName, filterName) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Static at the native level: no command handle is passed, so the result does not
			/// depend on this command.
			/// </summary>
			internal		string	CreateFilter(string filter)
			{
				return WrappingProxy.CVpCommand_CreateFilterWrapper(filter);
			}

			/// <summary>
			/// The native delete receives only the name given here; the command handle is not
			/// involved.
			/// </summary>
			internal	void	DeleteFilter(string parameterName)
			{
				if (WrappingProxy.CVpCommand_DeleteFilter(parameterName) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Fetches the matrix the native command holds for this parameter, checks its type tag,
			/// then copies it cell by cell, row k and column l, into a new Matrix4d, which makes 16
			/// native reads. A 3x3 matrix here throws "Invalid matrix".
			/// </summary>
			internal Matrix4d	GetMatrix4d(string parameterName)
			{
				IntPtr rawData = WrappingProxy.CVpCommand_GetMatrix(m_commandPtr, parameterName);
				if (rawData == IntPtr.Zero)
				{
					throw new ArgumentException(GetLastError());
				}
				if (WrappingProxy.CVpMatrix_GetType(rawData) != (int)Matrix.Type.MATRIX4D_TYPE)
				{
					throw new ArgumentException("Invalid matrix");
				}
				Matrix4d	data = new Matrix4d();
				for (uint k = 0; k < 4; k++)
				{
					for (uint l = 0; l < 4; l++)
					{
						double value = WrappingProxy.CVpMatrix_Get(rawData, (int)k, (int)l);
						data.SetAt(k, l, value);
					}
				}
				return data;
			}

			/// <summary>
			/// Same as GetMatrix4d, with a 3x3 type check and 9 native reads.
			/// </summary>
			internal Matrix3d	GetMatrix3d(string parameterName)
			{
				IntPtr rawData = WrappingProxy.CVpCommand_GetMatrix(m_commandPtr, parameterName);
				if (rawData == IntPtr.Zero)
				{
					throw new ArgumentException(GetLastError());
				}
				if (WrappingProxy.CVpMatrix_GetType(rawData) != (int)Matrix.Type.MATRIX3D_TYPE)
				{
					throw new ArgumentException("Invalid matrix");
				}
				Matrix3d	data = new Matrix3d();
				for (uint k = 0; k < 3; k++)
				{
					for (uint l = 0; l < 3; l++)
					{
						double value = WrappingProxy.CVpMatrix_Get(rawData, (int)k, (int)l);
						data.SetAt(k, l, value);
					}
				}
				return data;
			}

			/// <summary>
			/// Overwrites the matrix the command already holds in place instead of handing it a new
			/// matrix, so the parameter must already contain a 4x4 matrix or the type check throws.
			/// </summary>
			internal	void	SetMatrix4d(string parameterName, Matrix4d matrix)
			{
				IntPtr rawData = WrappingProxy.CVpCommand_GetMatrix(m_commandPtr, parameterName);
				if (rawData == IntPtr.Zero)
				{
					throw new ArgumentException(GetLastError());
				}
				if (WrappingProxy.CVpMatrix_GetType(rawData) != (int)Matrix.Type.MATRIX4D_TYPE)
				{
					throw new ArgumentException("Invalid matrix");
				}
				for (uint k = 0; k < 4; k++)
				{
					for (uint l = 0; l < 4; l++)
					{
						double value = matrix.At(k, l);
						WrappingProxy.CVpMatrix_Set(rawData, (int)k, (int)l, value);
					}
				}
			}

			/// <summary>
			/// In-place 3x3 write, with the same precondition as SetMatrix4d.
			/// </summary>
			internal	void	SetMatrix3d(string parameterName, Matrix3d matrix)
			{
				IntPtr rawData = WrappingProxy.CVpCommand_GetMatrix(m_commandPtr, parameterName);
				if (rawData == IntPtr.Zero)
				{
					throw new ArgumentException(GetLastError());
				}
				if (WrappingProxy.CVpMatrix_GetType(rawData) != (int)Matrix.Type.MATRIX3D_TYPE)
				{
					throw new ArgumentException("Invalid matrix");
				}
				for (uint k = 0; k < 3; k++)
				{
					for (uint l = 0; l < 3; l++)
					{
						double value = matrix.At(k, l);
						WrappingProxy.CVpMatrix_Set(rawData, (int)k, (int)l, value);
					}
				}
			}

			/// <summary>
			/// Wraps the native array pointer the command returns in a new managed ArrayXi64.
			/// </summary>
			internal ArrayXi64	GetArrayXi64(string parameterName)
			{
				return new ArrayXi64(WrappingProxy.CVpCommand_GetIoLinkArrayXi64(m_commandPtr, parameterName), false);
			}

			/// <summary>
			/// Passes the array's raw pointer, taken from its HandleRef.
			/// </summary>
			internal	void	SetArrayXi64(string parameterName, ArrayXi64 data)
			{
				if (WrappingProxy.CVpCommand_SetIoLinkArrayXi64(m_commandPtr, parameterName, HandleRef.ToIntPtr(ArrayXi64.getCPtr(data))) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Wraps the native double array pointer the command returns in a new managed ArrayXd.
			/// </summary>
			internal ArrayXd	GetArrayXd(string parameterName)
			{
				return new ArrayXd(WrappingProxy.CVpCommand_GetIoLinkArrayXd(m_commandPtr, parameterName), false);
			}

			/// <summary>
			/// A null view is passed as a zero pointer, as in SetImage.
			/// </summary>
			internal	void	SetDataFrameView(string parameterName, DataFrameView data)
			{
				HandleRef ptr;
				IntPtr rawData = IntPtr.Zero;
				if (data != null)
				{
					ptr = DataFrameView.getCPtr(data);
					rawData = ptr.Handle;
				}

				if (WrappingProxy.CVpCommand_SetIoLinkDataFrameView(m_commandPtr, parameterName, rawData) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Same pointer handling as SetDataFrameView, but it calls the separate native const
			/// entry point.
			/// </summary>
			internal	void	SetDataFrameViewConst(string parameterName, DataFrameView data)
			{
				HandleRef ptr;
				IntPtr rawData = IntPtr.Zero;
				if (data != null)
				{
					ptr = DataFrameView.getCPtr(data);
					rawData = ptr.Handle;
				}

				if (WrappingProxy.CVpCommand_SetIoLinkDataFrameViewConst(m_commandPtr, parameterName, rawData) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// A null tensor view is passed as a zero pointer.
			/// </summary>
			internal	void	SetTensorView(string parameterName, TensorView data)
			{
				HandleRef ptr;
				IntPtr rawData = IntPtr.Zero;
				if (data != null)
				{
					ptr = TensorView.getCPtr(data);
					rawData = ptr.Handle;
				}

				if (WrappingProxy.CVpCommand_SetIoLinkTensorView(m_commandPtr, parameterName, rawData) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Const variant of SetTensorView through its own native entry point.
			/// </summary>
			internal	void	SetTensorViewConst(string parameterName, TensorView data)
			{
				HandleRef ptr;
				IntPtr rawData = IntPtr.Zero;
				if (data != null)
				{
					ptr = TensorView.getCPtr(data);
					rawData = ptr.Handle;
				}

				if (WrappingProxy.CVpCommand_SetIoLinkTensorViewConst(m_commandPtr, parameterName, rawData) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			internal	void	SetArrayXd(string parameterName, ArrayXd data)
			{

				if (WrappingProxy.CVpCommand_SetIoLinkArrayXd(m_commandPtr, parameterName, HandleRef.ToIntPtr(ArrayXd.getCPtr(data))) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// The verbose flag is read once per call. A native failure here throws
			/// InvalidOperationException, whereas the parameter setters throw ArgumentException.
			/// The duration printed afterwards is the string the native command reports.
			/// </summary>
			public virtual void	Execute()
			{
				Stopwatch computationTime = new Stopwatch();
				bool	verbose = Processing.GetVerbose();
				if (verbose)
				{
					Console.Write("Executing " + name + "..." + Environment.NewLine);
				}
				if (WrappingProxy.CVpCommand_Execute(m_commandPtr) == 0)
				{
					throw new InvalidOperationException(GetLastError());
				}
				if (verbose)
				{
					string strDuration = WrappingProxy.CVpCommand_GetExecutionTimeAsString(m_commandPtr);
					Console.Write("Done in " + strDuration + Environment.NewLine + Environment.NewLine);
				}
			}

			/// <summary>
			/// Creates a native object model for the parameter and attaches it to the command, then
			/// returns the raw handle to the caller. A failure at either step throws with the
			/// native last error.
			/// </summary>
			internal IntPtr	InitObjectModel(string parameter)
			{
				IntPtr	dic = WrappingProxy.CVpCommand_CreateObjectModel(m_commandPtr, parameter);
				if (dic == IntPtr.Zero)
				{
					throw new ArgumentException(GetLastError());
				}
				if (WrappingProxy.CVpCommand_SetObjectModel(m_commandPtr, parameter, dic) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
				return dic;
			}

			/// <summary>
			/// Attaches an existing object-model handle to the parameter.
			/// </summary>
			internal	void	SetObjectModel(string parameter, IntPtr dic)
			{
				if (WrappingProxy.CVpCommand_SetObjectModel(m_commandPtr, parameter, dic) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// A null context is passed as a zero pointer; otherwise the context's own native
			/// handle is passed.
			/// </summary>
			internal	void	SetCudaContext(string parameterName, CudaContext cudaContext)
			{
				IntPtr	rawData = IntPtr.Zero;
				if (cudaContext != null)
				{
					rawData = cudaContext.GetVpPtr();
				}
				if (WrappingProxy.CVpCommand_SetCudaContext(m_commandPtr, parameterName, rawData) == 0)
				{
					throw new ArgumentException(GetLastError());
				}
			}

			/// <summary>
			/// Disposes every command in the registry that is still alive, holding the lock
			/// throughout; entries whose objects were collected are skipped. Dispose does not
			/// remove entries, so iterating while disposing is allowed.
			/// </summary>
			internal static void DisposeAll()
			{
				lock (_commands)
					foreach (var entry in _commands)
					{
						GenericAlgorithm cmd = entry.Value.Target as GenericAlgorithm;
						if (cmd != null)
							cmd.Dispose();
					}
			}
		}

		/// <summary>
		/// Uses the same weak-reference id registry as GenericAlgorithm, but the constructor
		/// creates no native object; m_dic is assigned from elsewhere in the assembly.
		/// </summary>
		public class GenericObjectModel : IDisposable
		{
			private bool disposed = false;
			internal bool	m_init;
			/// <summary>
			/// Native dictionary handle; zero means there is nothing to delete.
			/// </summary>
			internal IntPtr m_dic;

			internal static Dictionary<UInt64, WeakReference> _allObjectModels = new Dictionary<UInt64, WeakReference>();
			internal static UInt64 _counter = 0;
			internal UInt64 _id;


			/// <summary>
			/// Only takes an id and registers this object; this cannot fail, so no finalizer
			/// suppression is needed here.
			/// </summary>
			internal GenericObjectModel()
			{
				lock (_allObjectModels)
				{
					_id = _counter;
					_allObjectModels[_counter] = new WeakReference(this);
					_counter++;
				}
			}

			/// <summary>
			/// Removes the registry entry under the lock, then deletes the native dictionary if one
			/// was set.
			/// </summary>
			~GenericObjectModel()
			{
				lock (_allObjectModels)
					_allObjectModels.Remove(_id);
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// Deletes the dictionary once. On a failed native delete it throws before clearing the
			/// handle, so the flag stays false.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (!disposed)
				{
					if (m_dic != IntPtr.Zero)
					{
						if (WrappingProxy.CVpDictionary_Delete(m_dic) == 0)
						{
							throw new InvalidOperationException(ImageDev.Data.GetLastError());
						}
					}
					m_dic = IntPtr.Zero;
					disposed = true;
				}
			}

			/// <summary>
			/// Disposes each live object model under the registry lock and skips collected ones.
			/// </summary>
			internal static void DisposeAll()
			{
				lock (_allObjectModels)
					foreach (var entry in _allObjectModels)
					{
						GenericObjectModel commandAsObjectModel = entry.Value.Target as GenericObjectModel;
						if (commandAsObjectModel != null)
							commandAsObjectModel.Dispose();
					}
			}
		}

		/// <summary>
		/// Members take implicit values starting at 0 for UNKNOWN, so inserting or reordering
		/// members changes the numbers they stand for.
		/// </summary>
		public enum	PhysicalDimension
		{
			UNKNOWN,
			DIMENSIONLESS,

			LENGTH,
			AREA,
			VOLUME
		}

		/// <summary>
		/// Implicit values again, from UNKNOWN = 0 up to RATIO = 14.
		/// </summary>
		public enum	PhysicalInformation
		{
			UNKNOWN,
			LENGTH,
			AREA,
			VOLUME,
			ANGLE,

			INTENSITY,
			SQUARE_INTENSITY,
			BOOLEAN,
			COORDINATE,
			COEFFICIENT,
			COUNT,
			FRACTION,
			INDEX,
			PERCENTAGE,
			RATIO
		}

		/// <summary>
		/// Gets a pointer to the native last-error text and converts it as ANSI; a zero pointer
		/// gives a null string.
		/// </summary>
		static public string	GetLastError()
		{
			IntPtr str;
			WrappingProxy.CVpError_GetLast(out str);
			return Marshal.PtrToStringAnsi(str);
		}

		/// <summary>
		/// Creates the command, sets its input and output, runs it, takes the result and disposes
		/// it. If Execute throws, Dispose is skipped and the command is released later by its
		/// finalizer or by DisposeAll.
		/// </summary>
		static public ArrayXd	ReadArrayXd(string filePath = "", ArrayXd outputArrayXd = null)
		{
			ReadArrayXd algorithm = new ReadArrayXd();
			algorithm.filePath = filePath;
			algorithm.outputArrayXd = outputArrayXd;
			algorithm.Execute();
			ArrayXd data = algorithm.outputArrayXd;
			algorithm.Dispose();
			return data;
		}

		/// <summary>
		/// Same create, run and dispose sequence as ReadArrayXd, for 64-bit integer arrays.
		/// </summary>
		static public ArrayXi64	ReadArrayXi64(string filePath = "", ArrayXi64 outputArrayXi64 = null)
		{
			ReadArrayXi64 algorithm = new ReadArrayXi64();
			algorithm.filePath = filePath;
			algorithm.outputArrayXi64 = outputArrayXi64;
			algorithm.Execute();
			ArrayXi64 data = algorithm.outputArrayXi64;
			algorithm.Dispose();
			return data;
		}

		/// <summary>
		/// The result is taken before the output parameter is set to null, so data still refers to
		/// the image read while the command is disposed.
		/// </summary>
		static public ImageView ReadVipImage(string filePath = "", ImageView outputImage = null)
		{
			ReadVipImage algorithm = new ReadVipImage();
			algorithm.filePath = filePath;
			algorithm.outputImage = outputImage;
			algorithm.Execute();
			ImageView data = algorithm.outputImage;
			algorithm.outputImage = null;
			algorithm.Dispose();
			return data;
		}

		/// <summary>
		/// Write helper: sets the input array and options, runs the command and disposes it. No
		/// value is returned; failures surface as exceptions from Execute.
		/// </summary>
		static public void WriteArrayXd(ArrayXd inputArrayXd, string filePath = "", WriteArrayXd.WriteType writeType = ImageDev.WriteArrayXd.WriteType.BINARY, bool overwrite = false)
		{
			WriteArrayXd algorithm = new WriteArrayXd();
			algorithm.inputArrayXd = inputArrayXd;
			algorithm.filePath = filePath;
			algorithm.writeType = writeType;
			algorithm.overwrite = overwrite;
			algorithm.Execute();
			algorithm.Dispose();
		}

		static public void WriteArrayXi64(ArrayXi64 inputArrayXi64, string filePath = "", WriteArrayXi64.WriteType writeType = ImageDev.WriteArrayXi64.WriteType.BINARY, bool overwrite = false)
		{
			WriteArrayXi64 algorithm = new WriteArrayXi64();
			algorithm.inputArrayXi64 = inputArrayXi64;
			algorithm.filePath = filePath;
			algorithm.writeType = writeType;
			algorithm.overwrite = overwrite;
			algorithm.Execute();
			algorithm.Dispose();
		}

		/// <summary>
		/// Passes the version options through to the command unchanged before running and disposing
		/// it.
		/// </summary>
		static public void WriteVipImage(ImageView inputImage, string filePath = "", bool overwrite = false, bool autoDetermineBestVersion = true, uint fileFormatVersion = 5)
		{
			WriteVipImage algorithm = new WriteVipImage();
			algorithm.inputImage = inputImage;
			algorithm.filePath = filePath;
			algorithm.overwrite = overwrite;
			algorithm.autoDetermineBestVersion = autoDetermineBestVersion;
			algorithm.fileFormatVersion = fileFormatVersion;
			algorithm.Execute();
			algorithm.Dispose();
		}

		/// <summary>
		/// Owns one native 2d kernel; its handle is handed to MorphologicalLut2d through GetVpPtr.
		/// </summary>
		public sealed class MorphologicalKernel2d : IDisposable
		{
			/// <summary>
			/// Cell states sent to native code as their int codes: ZERO 0, ONE 1, ANY 2.
			/// </summary>
			public		enum	Value
			{
				ZERO,
				ONE,
				ANY
			}

			private IntPtr m_kernelPtr;
			private	bool disposed = false;

			/// <summary>
			/// Passes initValue as its int code; for example, ANY becomes 2. A zero handle throws
			/// InvalidOperationException.
			/// </summary>
			public MorphologicalKernel2d(Value initValue)
			{
				m_kernelPtr = WrappingProxy.CVpMorphologicalKernel2d_Create((int)initValue);
				if (m_kernelPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			~MorphologicalKernel2d()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// Deletes the native kernel once; a failed delete throws before the flag is set.
			/// </summary>
			internal void Dispose(bool disposing)
			{
				if (!disposed)
				{
					if (m_kernelPtr != IntPtr.Zero)
					{
						if (WrappingProxy.CVpMorphologicalKernel2d_Delete(m_kernelPtr) == 0)
						{
							throw new InvalidOperationException(ImageDev.Data.GetLastError());
						}
					}
					m_kernelPtr = IntPtr.Zero;
					disposed = true;
				}
			}

			/// <summary>
			/// Casting back to Value succeeds for any int, so a code outside 0 to 2 would yield an
			/// unnamed enum value rather than an exception.
			/// </summary>
			public Value	GetValue(int index)
			{
				int		value = 0;
				if (WrappingProxy.CVpMorphologicalKernel2d_GetValue(m_kernelPtr, index, ref value) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
				return (Value)value;
			}

			/// <summary>
			/// The index and the value's int code are passed as they are; the native side decides
			/// which indices are valid.
			/// </summary>
			public void		SetValue(int index, Value value)
			{
				if (WrappingProxy.CVpMorphologicalKernel2d_SetValue(m_kernelPtr, index, (int)value) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			public void		SetAllValues(Value value)
			{
				if (WrappingProxy.CVpMorphologicalKernel2d_SetAllValues(m_kernelPtr, (int)value) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			/// <summary>
			/// Rotates the kernel in place through one native call.
			/// </summary>
			public	void		Rotate(int rotation)
			{
				if (WrappingProxy.CVpMorphologicalKernel2d_Rotate(m_kernelPtr, rotation) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			internal IntPtr		GetVpPtr()
			{
				return m_kernelPtr;
			}
		}

		/// <summary>
		/// Owns one native 2d morphological table built from kernels.
		/// </summary>
		public sealed class MorphologicalLut2d : IDisposable
		{
			private		IntPtr	m_lutPtr;
			private	bool	disposed = false;

			public MorphologicalLut2d()
			{
				m_lutPtr = WrappingProxy.CVpMorphologicalLut2d_Create();
				if (m_lutPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			/// <summary>
			/// If adding the kernel fails the constructor throws, but m_lutPtr is already set, so
			/// the finalizer still deletes the created table.
			/// </summary>
			public MorphologicalLut2d(MorphologicalKernel2d kernel, int rotation)
			{
				m_lutPtr = WrappingProxy.CVpMorphologicalLut2d_Create();
				if (m_lutPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
				if (WrappingProxy.CVpMorphologicalLut2d_AddKernel(m_lutPtr, kernel.GetVpPtr(), rotation) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			/// <summary>
			/// Uses the native AddKernels call rather than AddKernel with a rotation; a failure
			/// leaves the created table for the finalizer, as above.
			/// </summary>
			public MorphologicalLut2d(MorphologicalKernel2d kernel)
			{
				m_lutPtr = WrappingProxy.CVpMorphologicalLut2d_Create();
				if (m_lutPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
				if (WrappingProxy.CVpMorphologicalLut2d_AddKernels(m_lutPtr, kernel.GetVpPtr()) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			~MorphologicalLut2d()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			internal void Dispose(bool disposing)
			{
				if (!disposed)
				{
					if (m_lutPtr != IntPtr.Zero)
					{
						if (WrappingProxy.CVpMorphologicalLut2d_Delete(m_lutPtr) == 0)
						{
							throw new InvalidOperationException(ImageDev.Data.GetLastError());
						}
					}
					m_lutPtr = IntPtr.Zero;
					disposed = true;
				}
			}

			internal IntPtr	GetVpPtr()
			{
				return m_lutPtr;
			}

			/// <summary>
			/// rotation defaults to 0 when omitted.
			/// </summary>
			public void		AddKernel(MorphologicalKernel2d kernel, int rotation = 0)
			{
				if (WrappingProxy.CVpMorphologicalLut2d_AddKernel(m_lutPtr, kernel.GetVpPtr(), rotation) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			public void		AddKernels(MorphologicalKernel2d kernel)
			{
				if (WrappingProxy.CVpMorphologicalLut2d_AddKernels(m_lutPtr, kernel.GetVpPtr()) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			/// <summary>
			/// Resets the native table through one call; the managed handle stays the same.
			/// </summary>
			public void		Reset()
			{
				if (WrappingProxy.CVpMorphologicalLut2d_Reset(m_lutPtr) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			/// <summary>
			/// The count is filled by reference and returned only on success.
			/// </summary>
			public int		KernelCount()
			{
				int size = 0;
				if (WrappingProxy.CVpMorphologicalLut2d_KernelCount(m_lutPtr, ref size) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
				return size;
			}
		}

		/// <summary>
		/// Same shape as MorphologicalKernel2d, with one rotation call per axis.
		/// </summary>
		public sealed class MorphologicalKernel3d : IDisposable
		{
			public		enum	Value
			{
				ZERO,
				ONE,
				ANY
			}

			private IntPtr m_kernelPtr;
			private	bool disposed = false;
			/// <summary>
			/// Passes the value's int code; for example, ONE becomes 1.
			/// </summary>
			public MorphologicalKernel3d(Value value)
			{
				m_kernelPtr = WrappingProxy.CVpMorphologicalKernel3d_Create((int)value);
				if (m_kernelPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			~MorphologicalKernel3d()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// Single native delete, guarded by the disposed flag.
			/// </summary>
			internal void Dispose(bool disposing)
			{
				if (!disposed)
				{
					if (m_kernelPtr != IntPtr.Zero)
					{
						if (WrappingProxy.CVpMorphologicalKernel3d_Delete(m_kernelPtr) == 0)
						{
							throw new InvalidOperationException(ImageDev.Data.GetLastError());
						}
					}
					m_kernelPtr = IntPtr.Zero;
					disposed = true;
				}
			}

			/// <summary>
			/// Any int casts to Value without error, as in the 2d kernel.
			/// </summary>
			public Value	GetValue(int index)
			{
				int		value = 0;
				if (WrappingProxy.CVpMorphologicalKernel3d_GetValue(m_kernelPtr, index, ref value) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
				return (Value)value;
			}

			public void		SetValue(int index, Value value)
			{
				if (WrappingProxy.CVpMorphologicalKernel3d_SetValue(m_kernelPtr, index, (int)value) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			public void		SetAllValues(Value value)
			{
				if (WrappingProxy.CVpMorphologicalKernel3d_SetAllValues(m_kernelPtr, (int)value) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			/// <summary>
			/// Each axis has its own native rotation call; the three are separate and can be
			/// combined by calling them in turn.
			/// </summary>
			public	void		RotateX(int rotation)
			{
				if (WrappingProxy.CVpMorphologicalKernel3d_RotateX(m_kernelPtr, rotation) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			public	void		RotateY(int rotation)
			{
				if (WrappingProxy.CVpMorphologicalKernel3d_RotateY(m_kernelPtr, rotation) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			public	void		RotateZ(int rotation)
			{
				if (WrappingProxy.CVpMorphologicalKernel3d_RotateZ(m_kernelPtr, rotation) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			internal IntPtr		GetVpPtr()
			{
				return m_kernelPtr;
			}
		}

		/// <summary>
		/// 3d counterpart of MorphologicalLut2d.
		/// </summary>
		public sealed class MorphologicalLut3d : IDisposable
		{
			private		IntPtr	m_lutPtr;
			private	bool	disposed = false;

			public MorphologicalLut3d()
			{
				m_lutPtr = WrappingProxy.CVpMorphologicalLut3d_Create();
				if (m_lutPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			/// <summary>
			/// The three rotations go to the native AddKernel in the order X, Y, Z; on failure the
			/// created table is left for the finalizer.
			/// </summary>
			public MorphologicalLut3d(MorphologicalKernel3d kernel, int rotationX, int rotationY, int rotationZ)
			{
				m_lutPtr = WrappingProxy.CVpMorphologicalLut3d_Create();
				if (m_lutPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
				if (WrappingProxy.CVpMorphologicalLut3d_AddKernel(m_lutPtr, kernel.GetVpPtr(), rotationX, rotationY, rotationZ) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			public MorphologicalLut3d(MorphologicalKernel3d kernel)
			{
				m_lutPtr = WrappingProxy.CVpMorphologicalLut3d_Create();
				if (m_lutPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
				if (WrappingProxy.CVpMorphologicalLut3d_AddKernels(m_lutPtr, kernel.GetVpPtr()) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			~MorphologicalLut3d()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			internal void Dispose(bool disposing)
			{
				if (!disposed)
				{
					if (m_lutPtr != IntPtr.Zero)
					{
						if (WrappingProxy.CVpMorphologicalLut3d_Delete(m_lutPtr) == 0)
						{
							throw new InvalidOperationException(ImageDev.Data.GetLastError());
						}
					}
					m_lutPtr = IntPtr.Zero;
					disposed = true;
				}
			}

			internal IntPtr	GetVpPtr()
			{
				return m_lutPtr;
			}

			/// <summary>
			/// Each rotation defaults to 0.
			/// </summary>
			public void		AddKernel(MorphologicalKernel3d kernel, int rotationX = 0, int rotationY = 0, int rotationZ = 0)
			{
				if (WrappingProxy.CVpMorphologicalLut3d_AddKernel(m_lutPtr, kernel.GetVpPtr(), rotationX, rotationY, rotationZ) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			public void		AddKernels(MorphologicalKernel3d kernel)
			{
				if (WrappingProxy.CVpMorphologicalLut3d_AddKernels(m_lutPtr, kernel.GetVpPtr()) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			public void		Reset()
			{
				if (WrappingProxy.CVpMorphologicalLut3d_Reset(m_lutPtr) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			/// <summary>
			/// Kernel count, filled by reference and returned on success.
			/// </summary>
			public int		KernelCount()
			{
				int size = 0;
				if (WrappingProxy.CVpMorphologicalLut3d_KernelCount(m_lutPtr, ref size) == 0)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
				return size;
			}
		}

		/// <summary>
		/// Returns a raw lookup-table handle that no managed object owns; the caller must release
		/// it with DeleteLut.
		/// </summary>
		static internal IntPtr	CreateLut()
		{
			IntPtr	lutPtr = WrappingProxy.CVpLut_Create();
			if (lutPtr == IntPtr.Zero)
			{
				throw new InvalidOperationException(GetLastError());
			}
			return lutPtr;
		}

		/// <summary>
		/// Takes the handle by reference and zeroes the caller's variable, so a second DeleteLut on
		/// the same variable does nothing.
		/// </summary>
		static internal void	DeleteLut(ref IntPtr lutPtr)
		{
			if (lutPtr != IntPtr.Zero)
			{
				if (WrappingProxy.CVpLut_Delete(lutPtr) == 0)
				{
					throw new InvalidOperationException(GetLastError());
				}
			}

			lutPtr = IntPtr.Zero;
		}

		/// <summary>
		/// Sizes the native table first, then writes each entry by index; for example, {0.5, 1, 2}
		/// sets the size to 3 and then fills indices 0, 1 and 2. An empty array only sets the size
		/// to 0.
		/// </summary>
		static internal void	SetLut(IntPtr lutPtr, double[]	vecLut)
		{
			int sizeLut = vecLut.Length;
			if (WrappingProxy.CVpLut_SetSize(lutPtr, sizeLut) == 0)
			{
				throw new InvalidOperationException(GetLastError());
			}

			for(int i = 0; i < sizeLut; ++i)
			{
				if (WrappingProxy.CVpLut_SetFloat64At(lutPtr, vecLut[i], i) == 0)
				{
					throw new InvalidOperationException(GetLastError());
				}
			}
		}

		/// <summary>
		/// Reads the size, allocates a managed array of that length, then reads each entry by
		/// index; a size of 0 returns an empty array.
		/// </summary>
		static internal double[]	GetLut(IntPtr lutPtr)
		{
			int	sizeLut = 0;
			if (WrappingProxy.CVpLut_GetSize(lutPtr, ref sizeLut) == 0)
			{
				throw new InvalidOperationException(GetLastError());
			}

			double[] vecLut = new double[sizeLut];
			for(int i = 0; i < sizeLut; ++i)
			{
				if (WrappingProxy.CVpLut_GetFloat64At(lutPtr, ref vecLut[i], i) == 0)
				{
					throw new InvalidOperationException(GetLastError());
				}
			}
			return vecLut;
		}

		/// <summary>
		/// Returns a raw sieve handle, to be released with DeleteSieve.
		/// </summary>
		static internal IntPtr	CreateSieve()	
		{
			IntPtr	sievePtr = WrappingProxy.CVpSieve_Create();
			if (sievePtr == IntPtr.Zero)
			{
				throw new InvalidOperationException(GetLastError());
			}
			return sievePtr;
		}

		/// <summary>
		/// Zeroes the caller's variable by reference, so deleting twice through the same variable
		/// is harmless.
		/// </summary>
		static internal void	DeleteSieve(ref IntPtr sievePtr)
		{
			if (sievePtr != IntPtr.Zero)
			{
				if (WrappingProxy.CVpSieve_Delete(sievePtr) == 0)
				{
					throw new InvalidOperationException(GetLastError());
				}
			}
			sievePtr = IntPtr.Zero;
		}

		/// <summary>
		/// Clears the sieve, then appends the values in array order, so its contents match
		/// vecSieve; for example, {10, 50} leaves exactly 10 then 50. Unlike SetLut, values are
		/// appended rather than written by index.
		/// </summary>
		static internal void	SetSieve(IntPtr sievePtr, double[] vecSieve)
		{
			if (WrappingProxy.CVpSieve_ClearValues(sievePtr) == 0)
			{
				throw new InvalidOperationException(GetLastError());
			}

			int sizeSieve = vecSieve.Length;
			for(int i = 0; i < sizeSieve; ++i)
			{
				if (WrappingProxy.CVpSieve_addValueFloat64(sievePtr, vecSieve[i]) == 0)
				{
					throw new InvalidOperationException(GetLastError());
				}
			}
		}

		/// <summary>
		/// Reads the size first, then each value by index into a new array.
		/// </summary>
		static internal double[]	GetSieve(IntPtr sievePtr)
		{
			int	sizeSieve = 0;
			if (WrappingProxy.CVpSieve_GetSize(sievePtr, ref sizeSieve) == 0)
			{
				throw new InvalidOperationException(GetLastError());
			}

			double[]	vecSieve = new double[sizeSieve];
			for(int i = 0; i < sizeSieve; ++i)
			{
				if (WrappingProxy.CVpSieve_GetFloat64At(sievePtr, ref vecSieve[i], i) == 0)
				{
					throw new InvalidOperationException(GetLastError());
				}
			}
			return vecSieve;
		}

		/// <summary>
		/// Owns one native GPU context handle that commands receive through SetCudaContext.
		/// </summary>
		public sealed class	CudaContext : IDisposable
		{
			private IntPtr m_cudaContextPtr;
			private	bool disposed = false;

			/// <summary>
			/// initStream crosses as an int, 1 or 0; the device id is passed through unchanged.
			/// </summary>
			public CudaContext(int cudaDeviceId = 0, bool initStream = true)
			{
				m_cudaContextPtr = WrappingProxy.CVpCudaContext_Create(cudaDeviceId, initStream ? 1 : 0);
				if (m_cudaContextPtr == IntPtr.Zero)
				{
					throw new InvalidOperationException(ImageDev.Data.GetLastError());
				}
			}

			~CudaContext()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			internal void Dispose(bool disposing)
			{
				if (!disposed)
				{
					if (m_cudaContextPtr != IntPtr.Zero)
					{
						if (WrappingProxy.CVpCudaContext_Delete(m_cudaContextPtr) == 0)
						{
							throw new InvalidOperationException(ImageDev.Data.GetLastError());
						}
					}
					m_cudaContextPtr = IntPtr.Zero;
					disposed = true;
				}
			}

			/// <summary>
			/// Every get and set goes to the native context; no value is cached on the managed
			/// side.
			/// </summary>
			public	int	CudaDeviceId
			{
				get
				{
					int deviceId = 0;
					if (WrappingProxy.CVpCudaContext_GetDeviceId(m_cudaContextPtr, ref deviceId) == 0)
					{
						throw new InvalidOperationException(ImageDev.Data.GetLastError());
					}
					return deviceId;
				}
				set
				{
					if (WrappingProxy.CVpCudaContext_SetDeviceId(m_cudaContextPtr, value) == 0)
					{
						throw new InvalidOperationException(ImageDev.Data.GetLastError());
					}
				}
			}

			/// <summary>
			/// The stream is exposed as a raw IntPtr that starts at zero and is filled by
			/// reference; setting it passes the given handle to the native context.
			/// </summary>
			public		IntPtr	CudaStream
			{
				get
				{
					IntPtr	stream = new IntPtr();
					if (WrappingProxy.CVpCudaContext_GetCudaStream(m_cudaContextPtr, ref stream) == 0)
					{
						throw new InvalidOperationException(ImageDev.Data.GetLastError());
					}
					return stream;
				}
				set
				{
					if (WrappingProxy.CVpCudaContext_SetCudaStream(m_cudaContextPtr, value) == 0)
					{
						throw new InvalidOperationException(ImageDev.Data.GetLastError());
					}
				}
			}

			internal IntPtr		GetVpPtr()
			{
				return m_cudaContextPtr;
			}
		}
	}
}
