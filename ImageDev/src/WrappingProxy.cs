/*
 * Declares the managed binding to the native imagedev_proxy library. Almost every member is a
 * static extern P/Invoke entry that passes opaque IntPtr handles, ANSI strings and primitive
 * values straight through; most return an int and hand values back through ref or out parameters.
 * Handles come from native _Create, _New or getter calls and go back to the matching _Delete or to
 * CVpMemory_Free, and nothing here stores or tracks them, so callers own every pairing. Several
 * native calls that return char* or shape buffers are private and are reached only through the
 * managed wrappers at the end. Those wrappers copy the data into managed strings or arrays and
 * then release the native buffer, while the index and axis-name wrappers stage managed arrays in
 * HGlobal memory for a single call.
 */
using System;
using System.Runtime.InteropServices;
using IOLink;
using System.Text;
namespace ImageDev
{
/// <summary>
/// Holds no instance state: every member is static and the only fields are constants, so the class
/// serves purely as a container for the imports and their wrappers.
/// </summary>
class WrappingProxy
{
    /// <summary>
    /// The three values 0, 1 and -1 are distinct, so a result tested against FUNCTION_SUCCESSFUL
    /// treats both FUNCTION_FAILED and FUNCTION_FAILED_LICENSE_ERROR as not successful.
    /// </summary>
    internal const int FUNCTION_FAILED = 0;
    internal const int FUNCTION_SUCCESSFUL = 1;
    internal const int FUNCTION_FAILED_LICENSE_ERROR = -1;
    /// <summary>
    /// Must stay a const because DllImport attribute arguments have to be compile-time constants.
    /// Every import in the class names this library, and the runtime resolves it to the platform's
    /// file name and loads it on the first call to any of them.
    /// </summary>
    internal const string WRAPPED_LIBRARY_NAME = "imagedev_proxy";
    #region Reading Value from Dictionary
    /// <summary>
    /// Both names are marshaled as null-terminated ANSI strings. The returned IntPtr is the kind of
    /// handle taken by the two CVpArrayInfo_ calls that follow.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpNamespace_GetArrayInfo([MarshalAs(UnmanagedType.LPStr)]string dicName, [MarshalAs(UnmanagedType.LPStr)] string fieldName);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpArrayInfo_GetPhysicalInformation(IntPtr arrayInfo);

	[DllImport(WRAPPED_LIBRARY_NAME)]
	public static extern int CVpArrayInfo_GetPhysicalDimension(IntPtr arrayInfo);

	/// <summary>
	/// Private because the returned char* must be released after reading; CVpArray_GetPhysicalUnit
	/// copies it into a managed string and frees it.
	/// </summary>
	[DllImport(WRAPPED_LIBRARY_NAME)]
    private static extern IntPtr CVpArray_GetUnit(IntPtr array);

    /// <summary>
    /// Returns the text as a raw pointer; CVpError_ReturnLastError is the managed entry that
    /// converts it.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpError_ReturnLast();

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpArray_GetArrayInfo(IntPtr array);

    /// <summary>
    /// The message comes back as an out pointer rather than a string, so the caller converts it,
    /// for example with Marshal.PtrToStringAnsi, apart from the int return.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME, CharSet = CharSet.Ansi)]
    public static extern int CVpError_GetLast(out IntPtr errMessage);
    
    /// <summary>
    /// The I1 return marshaling reads a single byte, matching a one-byte C++ bool; without it the
    /// marshaler would read a four-byte Win32 BOOL.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME, CharSet = CharSet.Ansi)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool CVpError_Failed();

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern void CVpDynamicDictionary_ToDataFrame(IntPtr dic, IntPtr dataFrame);

    /// <summary>
    /// Takes the axis list as a raw pointer to a null-terminated array of char*; the string[]
    /// overload near the end of the class builds that block.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern void CVpDictionary_ToDataFrame(IntPtr dic, IntPtr dataFrame, IntPtr axisInCol);

    #endregion

    #region Init-Exit
    /// <summary>
    /// Both the directory and the license text cross as ANSI strings.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpProxy_Init([MarshalAs(UnmanagedType.LPStr)] string libraryDirectory, [MarshalAs(UnmanagedType.LPStr)] string licenseString);
    /// <summary>
    /// The answer arrives through the ref int, separate from the int the call returns.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpProxy_IsInitialized(ref int isInitialized);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCuda_CudaInit();
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCuda_IsCudaGpuAvailable(ref int isAvailable);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpProxy_Exit();
    #endregion

    #region Command Exec


    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpCommand_Create([MarshalAs(UnmanagedType.LPStr)] string commandName);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_Delete(IntPtr commandPtr);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetImageIolink(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);
    
    /// <summary>
    /// Each scalar setter takes the parameter name as ANSI text and the value by value; its getter
    /// returns an int and writes the value through the ref argument.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetInt32(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, int data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetInt32(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref int data);

    /// <summary>
    /// Booleans cross this boundary as int in both directions, so callers convert to and from bool
    /// themselves.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetBool(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, int data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetBool(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref int data);

    /// <summary>
    /// Enumeration and multiple-choice values also travel as plain int, so the managed side must
    /// supply the integer the native side expects.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetEnumeration(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, int data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetEnumeration(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref int data);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetMultipleChoice(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, int data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetMultipleChoice(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref int data);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetUInt32(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, uint data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetUInt32(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref uint data);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetFloat64(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, double data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetFloat64(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref double data);

    /// <summary>
    /// The data argument has no MarshalAs, so it falls back to the DllImport default CharSet, which
    /// is Ansi in C#.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetString(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, string data);
    /// <summary>
    /// The StringBuilder is marshaled as an ANSI in/out buffer whose size comes from its Capacity,
    /// so the caller must reserve enough room before the call. The size travels by ref alongside
    /// it.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME, CharSet = CharSet.Ansi)]
    public static extern int CVpCommand_GetString(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder data, ref uint size);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetLut(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetSieve(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);

    /// <summary>
    /// The indexed variants take the element index as the last argument, after the value.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetFloat64At(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, double data, int index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetFloat64At(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref double data, int index);
    
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetInt32At(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, int data, int index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetInt32At(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref int data, int index);
    
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetUInt32At(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, uint data, int index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_GetUInt32At(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, ref uint data, int index);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetImageFormula(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, [MarshalAs(UnmanagedType.LPStr)] string formula);
    /// <summary>
    /// Private because the returned char* must be freed; CVpCommand_GetImageFormulaWrapper copies
    /// and releases it.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        private static extern IntPtr CVpCommand_GetImageFormula(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetMeasurement(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, [MarshalAs(UnmanagedType.LPStr)] string measurementName);
    /// <summary>
    /// Private for the same reason; CVpCommand_GetMeasurementWrapper reads the pointer and then
    /// frees it.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        private static extern IntPtr CVpCommand_GetMeasurement(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_Execute(IntPtr commandPtr);

    /// <summary>
    /// Stores key-value user data on a command, with one setter per value type. These return void,
    /// so no status is reported.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern void CVpCommand_SetIntData(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string key, long userData);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern void CVpCommand_SetUIntData(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string key, ulong userData);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern void CVpCommand_SetDoubleData(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string key, double userData);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern void CVpCommand_SetStringData(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string key, [MarshalAs(UnmanagedType.LPStr)] string userData);

    /// <summary>
    /// These getters return the value directly, with no status code and no ref argument.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern long CVpCommand_GetIntData(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string key);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern ulong CVpCommand_GetUIntData(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string key);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern double CVpCommand_GetDoubleData(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string key);
    /// <summary>
    /// Declared with a string return, so the interop marshaler copies the returned char* into a
    /// managed string and takes ownership of the native buffer itself. CVpMemory_Free is not
    /// involved, unlike the IntPtr-based wrappers.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern string CVpCommand_GetStringData(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string key);
     #endregion

    #region ArrayDictionary
    /// <summary>
    /// Returns an array handle for use with the CVpArray_ calls; the lookup is by name, and
    /// CVpDictionary_GetArrayByIndex offers positional access.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpDictionary_GetArrayByName(IntPtr dictionary, [MarshalAs(UnmanagedType.LPStr)] string arrayName);
    /// <summary>
    /// The index argument points to numDims consecutive 64-bit integers, built by the public
    /// Int64[] overload. The bool cast parameter has no MarshalAs, so it crosses as a four-byte
    /// BOOL.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    private static extern double CVpArray_GetValueAsDouble(IntPtr array, UInt64 numDims, IntPtr index, bool cast);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool CVpArray_GetValueAsBoolean(IntPtr array, UInt64 numDims, IntPtr index, bool cast);
    /// <summary>
    /// Has no cast flag, and its string return is copied and owned by the interop marshaler.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    private static extern string CVpArray_GetValueAsString(IntPtr array, UInt64 numDims, IntPtr index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    private static extern UInt64 CVpArray_GetValueAsUInt(IntPtr array, UInt64 numDims, IntPtr index, bool cast);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    private static extern Int64 CVpArray_GetValueAsInt(IntPtr array, UInt64 numDims, IntPtr index, bool cast);
    /// <summary>
    /// Returns a native buffer of num_dim entries, which the managed CVpArray_GetShape reads one by
    /// one and then frees.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    private static extern IntPtr CVpArray_GetShape(IntPtr array, out UInt64 num_dim);
    /// <summary>
    /// Reads one UInt64 from native memory. CVpArray_GetShape calls it with the loop counter as
    /// offset.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    private static extern UInt64 CVpMemory_GetUInt64FromPtr(IntPtr array, UInt64 offset);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    private static extern IntPtr CVpArray_GetName(IntPtr array);

    #endregion

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpArray_GetDataType(IntPtr array);
    
    /// <summary>
    /// Attaches an object-model handle to a named command parameter; CVpCommand_CreateObjectModel
    /// obtains one from a command.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetObjectModel(IntPtr command, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr objectModel);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpCommand_CreateObjectModel(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName);
    
    
    /// <summary>
    /// The lut argument is a handle from CVpMorphologicalLut2d_Create or
    /// CVpMorphologicalLut3d_Create in the kernels region.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
     public static extern int CVpCommand_SetMorphologicalLut2d(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr lut);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_SetMorphologicalLut3d(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr lut);
   
    /// <summary>
    /// Releases buffers handed out by the native side. Each wrapper in the last region calls it
    /// once, and always after the copy, because reading after the free would touch released memory.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern void CVpMemory_Free(IntPtr obj);

    #region IO       
    /// <summary>
    /// CVpDictionary_New returns a handle that Read and Write use with a file name, and
    /// CVpDictionary_Delete releases it.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpDictionary_New([MarshalAs(UnmanagedType.LPStr)] string objectname);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpDictionary_Delete(IntPtr dictionary);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpDictionary_Read(IntPtr dictionary, [MarshalAs(UnmanagedType.LPStr)] string filename);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpDictionary_Write(IntPtr dictionary, [MarshalAs(UnmanagedType.LPStr)] string filename);

    /// <summary>
    /// Size returns an int while GetArrayByIndex takes a UInt64, so iterating callers widen the
    /// loop index themselves.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpDictionary_Size(IntPtr dictionary);
    /// <summary>
    /// The string return is copied and released by the interop marshaler, as with
    /// CVpCommand_GetStringData.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern string CVpDictionary_GetName(IntPtr dictionary);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpDictionary_GetArrayByIndex(IntPtr dictionary, UInt64 index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpDynamicDictionary_RequestEntry(IntPtr dictionary, [MarshalAs(UnmanagedType.LPStr)] string filename);
    #endregion

    #region Lut
    /// <summary>
    /// A LUT handle from CVpLut_Create is filled and read by index through the Float64At pair;
    /// SetSize and GetSize manage its length, and CVpLut_Delete releases it.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpLut_Create();
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpLut_Delete(IntPtr lutPtr);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpLut_SetFloat64At(IntPtr lutPtr, double data, int index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpLut_GetFloat64At(IntPtr lutPtr, ref double data, int index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpLut_SetSize(IntPtr lutPtr, int size);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpLut_GetSize(IntPtr lutPtr, ref int size);
    #endregion

    #region Sieve
    /// <summary>
    /// A sieve grows by appending with CVpSieve_addValueFloat64 rather than by indexed setting;
    /// CVpSieve_ClearValues empties it, and values are read back by index.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpSieve_Create();
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpSieve_Delete(IntPtr sievePtr);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpSieve_GetFloat64At(IntPtr sievePtr, ref double data, int index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpSieve_GetSize(IntPtr sievePtr, ref int size);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpSieve_addValueFloat64(IntPtr sievePtr, double data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpSieve_ClearValues(IntPtr sievePtr);
    #endregion

    #region Measurement Group
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpMeasurementGroup_Create();
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpMeasurementGroup_Delete(IntPtr groupPtr);
    /// <summary>
    /// Measurements are added and removed by name. The count from NumOfMeasurements bounds the
    /// index passed to GetMeasurementName.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpMeasurementGroup_Add(IntPtr groupPtr, [MarshalAs(UnmanagedType.LPStr)] string msrname);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpMeasurementGroup_Remove(IntPtr groupPtr, [MarshalAs(UnmanagedType.LPStr)] string msrname);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpMeasurementGroup_NumOfMeasurements(IntPtr groupPtr);
    /// <summary>
    /// No buffer length is passed, so the StringBuilder's Capacity alone sets how much room the
    /// native side receives for the name.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMeasurementGroup_GetMeasurementName(IntPtr groupPtr, int index, [MarshalAs(UnmanagedType.LPStr)] StringBuilder data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMeasurementGroup_Read(IntPtr groupPtr, [MarshalAs(UnmanagedType.LPStr)] string filename);
    /// <summary>
    /// The overwrite flag is an int rather than a bool.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMeasurementGroup_Write(IntPtr groupPtr, [MarshalAs(UnmanagedType.LPStr)] string filename, int overwrite);

    #endregion

    #region Measurement Attributes

    #region Breadth 3D Attributes
    /// <summary>
    /// These attribute calls take no handle, so what they set is not tied to any command or object
    /// passed from this class.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpBreadth3dAttributes_SetNumOfAngles(int numOfAngles);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpBreadth3dAttributes_GetNumOfAngles();

    #endregion

    #region Feret 2D Attributes
    /// <summary>
    /// Feret 2D angles are single floats addressed by a long index. Resample takes no arguments and
    /// acts on the same attribute settings.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpFeret2DAttributes_SetNumOfAngles(long numOfAngles);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern long CVpFeret2DAttributes_GetNumOfAngles();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpFeret2DAttributes_AddAngle(float angle);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpFeret2DAttributes_GetAngle(long index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpFeret2DAttributes_SetAngle(long index, float angle);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpFeret2DAttributes_Resample();
    #endregion

    #region Feret 3D Attributes
    /// <summary>
    /// Feret 3D directions are stored as (theta, phi) float pairs, each addressed by a long index;
    /// the two components are read back by separate getters.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpFeret3DAttributes_SetNumOfAngles(long numOfAngles);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern long CVpFeret3DAttributes_GetNumOfAngles();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpFeret3DAttributes_AddAngle(float theta, float phi);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpFeret3DAttributes_GetAngleTheta(long index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpFeret3DAttributes_GetAnglePhi(long index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpFeret3DAttributes_SetAngle(long index, float theta, float phi);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpFeret3DAttributes_UniformSphereSampling();

    #endregion

    #region Cooccurrence Attributes
    /// <summary>
    /// The auto-mode flag is an int.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_SetAutoMode(int autoMode);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_GetAutoMode();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_SetBinSize(float binSize);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpCooccurrenceAttributes_GetBinSize();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_SetMinValue(float minGreyValue);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpCooccurrenceAttributes_GetMinValue();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_SetMaxValue(float maxGreyValue);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpCooccurrenceAttributes_GetMaxValue();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_SetNumOfDirection(long n);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern long CVpCooccurrenceAttributes_GetNumOfDirection();
    /// <summary>
    /// Directions are integer (dx, dy) offsets addressed by a long index, with X and Y read back by
    /// separate calls.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_SetDirection(long index, int dx, int dy);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_GetDirectionX(long index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_GetDirectionY(long index);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCooccurrenceAttributes_AddDirection(int dx, int dy);
    #endregion

    #region Histogram Attributes

    /// <summary>
    /// The auto-histogram flag travels as int both ways.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpHistogramAttributes_SetAutoHistogram(int autoHistogram);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpHistogramAttributes_IsAutoHistogramOn();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpHistogramAttributes_SetMinGreyLevel(float min);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpHistogramAttributes_GetMinGreyLevel();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpHistogramAttributes_SetMaxGreyLevel(float max);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpHistogramAttributes_GetMaxGreyLevel();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpHistogramAttributes_SetBinSize(float size);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpHistogramAttributes_GetBinSize();
    [DllImport(WRAPPED_LIBRARY_NAME, EntryPoint =  "CVpHistogramAttributes_GetBinSize")]
        public static extern int CVpHistogramAttributes_GetBinSize(int newQuantileInterpolation);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpHistogramAttributes_UseQuantileInterpolation();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpHistogramAttributes_SetQuantileInterpolation(int newQuantileInterpolation);
    /// <summary>
    /// Quantile values are addressed by an int quantileIndex.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpQuantileAttribute_SetQuantileValue(int quantileIndex, float value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpQuantileAttribute_GetQuantileValue(int quantileIndex);

    #endregion

    #region NeighborCount Attributes
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpNeighborCountAttributes_UseCalibratedDistance();
    /// <summary>
    /// The calibrated-distance flag is an int.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpNeighborCountAttributes_SetCalibratedDistance(int newCalibratedDistance);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpNeighborCountAttributes_GetNeighborDist();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpNeighborCountAttributes_SetNeighborDist(float newNeighborDist);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern float CVpNeighborCountAttributes_GetPercentOfObjectToCount();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpNeighborCountAttributes_SetPercentOfObjectToCount(float newPercentOfObjectToCount);
    #endregion
    #endregion


    #region Morphological kernels and Luts
    /// <summary>
    /// A 2D kernel is created with every entry set to initValue. Entries are read and set by index,
    /// and the kernel can be rotated. It is then added to a 2D LUT, either once with a given
    /// rotation through AddKernel or through AddKernels.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpMorphologicalKernel2d_Create(int initValue);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel2d_GetValue(IntPtr kernelPtr, int index, ref int value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel2d_SetValue(IntPtr kernelPtr, int index, int value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel2d_SetAllValues(IntPtr kernelPtr, int value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel2d_Rotate(IntPtr kernelPtr, int rotation);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel2d_Delete(IntPtr kernelPtr);
    /// <summary>
    /// The LUT handle from here is what CVpCommand_SetMorphologicalLut2d receives; KernelCount
    /// writes its count through the ref int.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern IntPtr CVpMorphologicalLut2d_Create();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut2d_AddKernel(IntPtr lutPtr, IntPtr kernelPtr, int kernelRotation);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut2d_AddKernels(IntPtr lutPtr, IntPtr kernelPtr);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut2d_Reset(IntPtr lutPtr);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut2d_KernelCount(IntPtr lutPtr, ref int value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut2d_Delete(IntPtr lutPtr);



    /// <summary>
    /// The 3D kernel mirrors the 2D one, except that rotation is split into separate X, Y and Z
    /// calls and AddKernel takes all three.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpMorphologicalKernel3d_Create(int initValue);
    
        [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel3d_GetValue(IntPtr kernelPtr, int index, ref int value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel3d_SetValue(IntPtr kernelPtr, int index, int value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel3d_SetAllValues(IntPtr kernelPtr, int value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel3d_RotateX(IntPtr kernelPtr, int rotation);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel3d_RotateY(IntPtr kernelPtr, int rotation);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel3d_RotateZ(IntPtr kernelPtr, int rotation);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalKernel3d_Delete(IntPtr kernelPtr);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern IntPtr CVpMorphologicalLut3d_Create();
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut3d_AddKernel(IntPtr lutPtr, IntPtr kernelPtr, int kernelRotationX, int kernelRotationY, int kernelRotationZ);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut3d_AddKernels(IntPtr lutPtr, IntPtr kernelPtr);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut3d_Reset(IntPtr lutPtr);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut3d_KernelCount(IntPtr lutPtr, ref int value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMorphologicalLut3d_Delete(IntPtr lutPtr);

    #endregion

    /// <summary>
    /// The string return is copied and owned by the interop marshaler.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern string CVpCommand_GetExecutionTimeAsString(IntPtr commandPtr);

    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetFilter(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, [MarshalAs(UnmanagedType.LPStr)] string filterName);
    /// <summary>
    /// Private because the returned char* must be freed; CVpCommand_CreateFilterWrapper copies and
    /// releases it.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        private static extern IntPtr CVpCommand_CreateFilter([MarshalAs(UnmanagedType.LPStr)] string filter);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCommand_DeleteFilter([MarshalAs(UnmanagedType.LPStr)] string parameterName);

    /// <summary>
    /// Returns a matrix handle whose cells are read and written by (row, col); NumRows and NumCols
    /// give the bounds.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpCommand_GetMatrix(IntPtr command, [MarshalAs(UnmanagedType.LPStr)] string parameterName);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMatrix_Set(IntPtr matrix, int row, int col, double value);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern double CVpMatrix_Get(IntPtr matrix, int row, int col);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMatrix_NumRows(IntPtr matrix);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMatrix_NumCols(IntPtr matrix);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpMatrix_GetType(IntPtr matrix);
   

    #region IoLink array interface
    /// <summary>
    /// IOLink arrays cross as raw IntPtr in both directions; no call in this class releases the
    /// pointers the getters return.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetIoLinkArrayXi64(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpCommand_GetIoLinkArrayXi64(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetIoLinkArrayXd(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpCommand_GetIoLinkArrayXd(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName);


    /// <summary>
    /// The Const variants take the same IntPtr argument as the non-const ones; only the native
    /// entry point differs.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetIoLinkDataFrameView(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetIoLinkDataFrameViewConst(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetIoLinkTensorView(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCommand_SetIoLinkTensorViewConst(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr data);
    #endregion

    #region Custom Measurements
    /// <summary>
    /// Registers a named formula together with an int for its physical information; unregistering
    /// is by name only.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpMeasurement_RegisterCustomMeasurement([MarshalAs(UnmanagedType.LPStr)] string name
        , [MarshalAs(UnmanagedType.LPStr)] string formula
        , int physicalInformation);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpMeasurement_UnregisterCustomMeasurement([MarshalAs(UnmanagedType.LPStr)] string name);
    /// <summary>
    /// Private because the returned formula text must be freed;
    /// CVpMeasurement_GetCustomMeasurementFormulaWrapper copies and releases it.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        private static extern IntPtr CVpMeasurement_GetCustomMeasurementFormula([MarshalAs(UnmanagedType.LPStr)] string name);
    #endregion

    #region Cuda
    /// <summary>
    /// Attaches a context handle from CVpCudaContext_Create to a named command parameter.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
	public static extern int CVpCommand_SetCudaContext(IntPtr commandPtr, [MarshalAs(UnmanagedType.LPStr)] string parameterName, IntPtr cudaContext);
    /// <summary>
    /// The initStream flag is an int; a context made here is released with CVpCudaContext_Delete.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern IntPtr CVpCudaContext_Create(int cudaDeviceId, int initStream);
    [DllImport(WRAPPED_LIBRARY_NAME)]
    public static extern int CVpCudaContext_Delete(IntPtr cudaContext);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCudaContext_GetDeviceId(IntPtr cudaContext, ref int cudaDeviceId);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCudaContext_SetDeviceId(IntPtr cudaContext, int cudaDeviceId);
    /// <summary>
    /// The stream is an opaque IntPtr that is read through a ref argument and written by value.
    /// </summary>
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCudaContext_GetCudaStream(IntPtr cudaContext, ref IntPtr cudaStream);
    [DllImport(WRAPPED_LIBRARY_NAME)]
        public static extern int CVpCudaContext_SetCudaStream(IntPtr cudaContext, IntPtr cudaStream);
	#endregion

	#region Wrapper For Functions with String as return type
	/// <summary>
	/// Copies the native unit text, then frees the native buffer; the copy must come first.
	/// Marshal.PtrToStringAnsi returns null for a zero pointer, which this method then returns.
	/// </summary>
	public static string CVpArray_GetPhysicalUnit(IntPtr array)
	{
		IntPtr ptr = CVpArray_GetUnit(array);
		string result = Marshal.PtrToStringAnsi(ptr);
		CVpMemory_Free(ptr);
		return result;
	}

    /// <summary>
    /// Converts the last-error pointer into a managed string, which is null when the pointer is
    /// zero. Unlike the other string wrappers here, it does not call CVpMemory_Free.
    /// </summary>
    public static string CVpError_ReturnLastError()
    {
        return Marshal.PtrToStringAnsi(CVpError_ReturnLast());
    }

    /// <summary>
    /// Builds the null-terminated char* array that the IntPtr overload expects. With two axis names
    /// it allocates 24 bytes holding [p0, p1, 0]. A null array throws NullReferenceException at
    /// axisNameInRow.Length.
    /// </summary>
    public static void CVpDictionary_ToDataFrame(IntPtr array, IntPtr dataFrame, string[] axisNameInRow)
	{
        int nAxis = axisNameInRow.Length;
        // Reserves 8 bytes per slot: one pointer per axis name plus the terminating null pointer.
        IntPtr ptr = Marshal.AllocHGlobal((nAxis + 1) * 8);
		IntPtr[] pStrings = new IntPtr[nAxis + 1];
		for (int i = 0; i < nAxis; i++)
		{
            // Each name gets its own ANSI copy in HGlobal memory, which must be freed separately
            // after the call.
            pStrings[i] = Marshal.StringToHGlobalAnsi(axisNameInRow[i]);
		}
		// The zero entry marks the end of the list, since no count is passed to the native call.
		pStrings[nAxis] = IntPtr.Zero;

		// Copies the pointer values themselves into the unmanaged block, so the native call sees a
		// plain char** array.
		Marshal.Copy(pStrings, 0, ptr, nAxis + 1);

        // The native call gets only pointers into HGlobal memory, so both the strings and the
        // block must stay alive until it returns.
        CVpDictionary_ToDataFrame(array, dataFrame, ptr);

        // The strings are freed first and the block last, mirroring the order of allocation.
        for (int i = 0; i < nAxis; i++)
		{
			Marshal.FreeHGlobal(pStrings[i]);
        }
		Marshal.FreeHGlobal(ptr);
	}
	
	/// <summary>
	/// Same copy-then-free pattern as CVpArray_GetPhysicalUnit, applied to a command's image
	/// formula.
	/// </summary>
	public static string CVpCommand_GetImageFormulaWrapper(IntPtr commandPtr, string parameterName)
	{
		IntPtr ptr = CVpCommand_GetImageFormula(commandPtr, parameterName);
		string result = Marshal.PtrToStringAnsi(ptr); 
		CVpMemory_Free(ptr);
		return result;
	}

	/// <summary>
	/// Same copy-then-free pattern, applied to the measurement name stored in a command parameter.
	/// </summary>
	public static string CVpCommand_GetMeasurementWrapper(IntPtr commandPtr, string parameterName)
	{
		IntPtr ptr = CVpCommand_GetMeasurement(commandPtr, parameterName);
		string result = Marshal.PtrToStringAnsi(ptr); 
		CVpMemory_Free(ptr);
		return result;
	}

    /// <summary>
    /// Copies the index into an unmanaged buffer of 8 bytes per dimension and passes its length as
    /// numDims. For {3, 7} it writes 16 bytes and passes numDims = 2. The buffer is freed after the
    /// call.
    /// </summary>
    public static double CVpArray_GetValueAsDouble(IntPtr array, Int64[] index, bool cast)
	{
		int nDims = index.Length;
		IntPtr ptr = Marshal.AllocHGlobal(nDims * 8);
		Marshal.Copy(index, 0, ptr, nDims);
        double result = CVpArray_GetValueAsDouble(array, (UInt64)nDims, ptr, cast);
		Marshal.FreeHGlobal(ptr);
        return result;
	}

	/// <summary>
	/// Same staging as the double variant; the result comes back through the one-byte I1 marshaling
	/// of the private import.
	/// </summary>
	public static bool CVpArray_GetValueAsBoolean(IntPtr array, Int64[] index, bool cast)
	{
		int nDims = index.Length;
		IntPtr ptr = Marshal.AllocHGlobal(nDims * 8);
		Marshal.Copy(index, 0, ptr, nDims);
		bool result = CVpArray_GetValueAsBoolean(array, (UInt64)nDims, ptr, cast);
		Marshal.FreeHGlobal(ptr);
		return result;
	}

	/// <summary>
	/// Same staging without a cast flag. The returned string is copied and owned by the interop
	/// marshaler, so no CVpMemory_Free call follows.
	/// </summary>
	public static string CVpArray_GetValueAsString(IntPtr array, Int64[] index)
	{
		int nDims = index.Length;
		IntPtr ptr = Marshal.AllocHGlobal(nDims * 8);
		Marshal.Copy(index, 0, ptr, nDims);
		string result = CVpArray_GetValueAsString(array, (UInt64)nDims, ptr);
		Marshal.FreeHGlobal(ptr);
		return result;
	}

	/// <summary>
	/// Same index staging, returning the element as UInt64.
	/// </summary>
	public static UInt64 CVpArray_GetValueAsUInt(IntPtr array, Int64[] index, bool cast)
    {
        int nDims = index.Length;
        IntPtr ptr = Marshal.AllocHGlobal(nDims * 8);
        Marshal.Copy(index, 0, ptr, nDims);
        UInt64 result = CVpArray_GetValueAsUInt(array, (UInt64)nDims, ptr, cast);
        Marshal.FreeHGlobal(ptr);
        return result;
    }

    /// <summary>
    /// Same index staging, returning the element as Int64.
    /// </summary>
    public static Int64 CVpArray_GetValueAsInt(IntPtr array, Int64[] index, bool cast)
    {
        int nDims = index.Length;
        IntPtr ptr = Marshal.AllocHGlobal(nDims * 8);
        Marshal.Copy(index, 0, ptr, nDims);
        Int64 result = CVpArray_GetValueAsInt(array, (UInt64)nDims, ptr, cast);
        Marshal.FreeHGlobal(ptr);
        return result;
    }

    /// <summary>
    /// Reads the native shape buffer into a managed int[] of nDims entries and then frees the
    /// buffer. A shape of 3 dimensions reads offsets 0, 1 and 2; zero dimensions yields an empty
    /// array, and the buffer is still freed.
    /// </summary>
    public static int[] CVpArray_GetShape(IntPtr array)
	{
		UInt64 nDims;
		IntPtr ptr = CVpArray_GetShape(array, out nDims);
		int[] shape = new int[nDims];
		for (int i = 0; i < (int)nDims; i++)
		{
			// The (int) cast is unchecked by default, so an extent above int.MaxValue would not
			// keep its value.
			shape[i] = (int)CVpMemory_GetUInt64FromPtr(ptr, (UInt64) i);
		}

		CVpMemory_Free(ptr);
		return shape;
	}
	/// <summary>
	/// Copy-then-free for the array's name.
	/// </summary>
	public static string CVpArray_GetNameWrapper(IntPtr array)
	{
		IntPtr ptr = CVpArray_GetName(array);
		string result = Marshal.PtrToStringAnsi(ptr);
		CVpMemory_Free(ptr);
		return result;
	}
	/// <summary>
	/// Copy-then-free for the text returned when a filter is created.
	/// </summary>
	public static string CVpCommand_CreateFilterWrapper(string filter)
	{
		IntPtr ptr = CVpCommand_CreateFilter(filter);
		string result = Marshal.PtrToStringAnsi(ptr);
		CVpMemory_Free(ptr);
		return result;
	}

	

	/// <summary>
	/// Copy-then-free for a registered custom measurement's formula, looked up by name.
	/// </summary>
	public static string CVpMeasurement_GetCustomMeasurementFormulaWrapper(string msrName)
	{
		IntPtr ptr = CVpMeasurement_GetCustomMeasurementFormula(msrName);
		string result = Marshal.PtrToStringAnsi(ptr);
		CVpMemory_Free(ptr);
		return result;
	}




	#endregion
}
}
