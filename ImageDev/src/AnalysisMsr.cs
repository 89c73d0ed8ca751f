/*
 * Wraps a native measurement dictionary, held in the inherited m_dic handle, whose arrays are
 * keyed by measurement name and whose first array's leading dimension LabelCount reports as the
 * object count. Callers name the measurements they want through the Select overloads, which all
 * forward info.name to the native RequestEntry call. They read results through the Get overloads
 * or Measurements(), which build wrapper objects over the same handle and call InitArray on them.
 * Read and Write move the dictionary to and from a file, and ToDataFrame copies it into a
 * DataFrameView. The static register calls keep the native custom-measurement registry and
 * CustomMeasurementInfoManager in step.
 */
using System;
using System.Collections.Generic;
using IOLink;
using static ImageDev.Measurements;

namespace ImageDev
{
    /// <summary>
    /// Every wrapper this class returns is constructed from the IntPtr value in m_dic; because
    /// IntPtr is a value type, a later SetInterface that swaps the handle does not retarget
    /// wrappers already handed out. m_dic and m_init are not declared in this class, so they come
    /// from the Data.GenericObjectModel base. The class keeps no record of which names were
    /// selected, so nothing enforces a Select-before-Get order.
    /// </summary>
    public class AnalysisMsr : Data.GenericObjectModel
    {
        /// <summary>
        /// Allocates a fresh native dictionary tagged "AnalysisMsr" and adopts it through
        /// SetInterface. If the native allocator returns a zero handle, the constructor does not
        /// throw; the object is simply left with m_init false.
        /// </summary>
        public AnalysisMsr()
        {
            SetInterface(WrappingProxy.CVpDictionary_New("AnalysisMsr"));
        }

        /// <summary>
        /// A zero handle only clears m_init and leaves m_dic as it was, so an object can keep an
        /// older handle while reporting itself uninitialized. A non-zero handle replaces m_dic and
        /// sets m_init. Read depends on this to swap the constructor's dictionary for the one it
        /// loaded.
        /// </summary>
        internal void SetInterface(IntPtr dic)
        {
            if (dic == IntPtr.Zero)
            {
                m_init = false;
            }
            else
            {
                m_init = true;
                m_dic = dic;
            }
        }

        /// <summary>
        /// Throws a plain Exception when no valid handle has been adopted. None of this class's
        /// other methods call it, so the Select, Get and I/O methods pass m_dic to native code as
        /// it stands even on an uninitialized object.
        /// </summary>
        internal void CheckInit()
        {
            if (!m_init)
            {
                throw new Exception("Measurement not available.");
            }
        }

        /// <summary>
        /// The native writer signals failure with a return of 0, and any other value counts as
        /// success. The exception text comes from Data.GetLastError, so it describes the native
        /// failure rather than naming pathName.
        /// </summary>
        public void Write(string pathName)
        {
            if (WrappingProxy.CVpDictionary_Write(m_dic, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }
        }

        /// <summary>
        /// Builds the result in two steps. The AnalysisMsr constructor allocates one dictionary,
        /// then a second native dictionary is allocated and filled from pathName. The second handle
        /// is adopted only after the read succeeds, so on failure the InvalidOperationException
        /// propagates and no AnalysisMsr is returned.
        /// </summary>
        public static AnalysisMsr Read(string pathName)
        {
            var dic = new AnalysisMsr();
            var ptr = WrappingProxy.CVpDictionary_New("AnalysisMsr");
            // A return of 0 from the native reader means ptr could not be filled from the file;
            // the dictionary the constructor made for dic is never used in that case.
            if (WrappingProxy.CVpDictionary_Read(ptr, pathName) == 0)
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            // Replaces the handle the constructor allocated with the one that now holds the file
            // contents, and sets m_init because ptr is non-zero here.
            dic.SetInterface(ptr);
            return dic;
        }

        /// <summary>
        /// Allocates an empty DataFrameView, hands its native handle to the converter that fills it
        /// from m_dic, and returns that same managed object. The converter reports nothing through
        /// a return value, so success is judged by querying the native error flag right after the
        /// call.
        /// </summary>
        public DataFrameView ToDataFrame()
        {
            var dataframe = DataFrameViewFactory.Allocate();
            var dataframe_handle = DataFrameView.getCPtr(dataframe);
            WrappingProxy.CVpDynamicDictionary_ToDataFrame(m_dic, dataframe_handle.Handle);
            // A set error flag turns into an InvalidOperationException with the last native error
            // text; the partly filled dataframe is not returned.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.InvalidOperationException(Data.GetLastError());
            }

            return dataframe;
        }

        /// <summary>
        /// Requests each measurement in array order. Because each element's static type is MsrInfo,
        /// overload resolution always picks Select(MsrInfo) here, never a typed overload, so no
        /// wrapper is built or returned. An empty array requests nothing, and a name that occurs
        /// twice is forwarded twice.
        /// </summary>
        public void Select(MsrInfo[] info)
        {
            for (int i = 0; i < info.Length; i++)
            {
                Select(info[i]);
            }
        }


        /// <summary>
        /// Forwards only info.name to the native request. This is the same call every typed Select
        /// overload makes, minus the wrapper they return. Its result is not read, so an unknown
        /// name is not rejected at this point.
        /// </summary>
        public void Select(MsrInfo info)
        {
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
        }


        /// <summary>
        /// Resolves a name by exact, case-sensitive string equality, first against the list from
        /// NativeMeasurements.All() and only then against the custom registry. A custom measurement
        /// registered under a built-in name never wins here, because the built-in entry is returned
        /// first. A name found in neither list, including one that differs only in letter case,
        /// ends in ArgumentException.
        /// </summary>
        public static MsrInfo GetMeasurementInfoFromName(string name)
        {
            var nativeMeasurements = NativeMeasurements.All();
            // The bound is Length - 1 with an inclusive test, so each index from 0 to Length - 1
            // is visited once; an empty list skips straight to the custom lookup.
            for (int i = 0, loopTo = nativeMeasurements.Length - 1; i <= loopTo; i++)
            {
                if (name == nativeMeasurements[i].name)
                {
                    return nativeMeasurements[i];
                }
            }

            // Reached only when no built-in name matched; the managed registry is asked for
            // existence first, so GetCustomMeasurementInfo is only called for a name it knows.
            if (CustomMeasurementInfoManager.Exists(name))
            {
                return CustomMeasurementInfoManager.GetCustomMeasurementInfo(name);
            }

            // Example: "Area" when only "Area2d" is known fails both lookups, and the message
            // quotes the requested name.
            throw new ArgumentException("Measurement \"" + name + "\" not found!");
        }


        /// <summary>
        /// Builds a wrapper for every array currently stored in the dictionary, in the dictionary's
        /// index order. Each array's name is mapped back to its info object, whose Create builds a
        /// wrapper bound to m_dic, and InitArray runs before the wrapper is added. One unrecognized
        /// array name aborts the whole call with the ArgumentException from
        /// GetMeasurementInfoFromName, and no partial list is returned.
        /// </summary>
        public List<Measurement> Measurements()
        {
            // The size is read once, so the loop covers the arrays present at this moment; a size
            // of 0 yields an empty list.
            int recCount = WrappingProxy.CVpDictionary_Size(m_dic);
            var recList = new List<Measurement>(recCount);
            for (int i = 0; i < recCount; i++)
            {
                // The index is widened to ulong for the native signature; i starts at 0 and only
                // grows, so the cast never wraps.
                var ptrArr = WrappingProxy.CVpDictionary_GetArrayByIndex(m_dic, (ulong)i);
                string name = WrappingProxy.CVpArray_GetNameWrapper(ptrArr);
                // Example: an array named after a registered custom measurement is absent from the
                // native list, so the custom registry supplies its info and that info's Create
                // builds the wrapper.
                Measurement m = GetMeasurementInfoFromName(name).Create(m_dic);
                m.InitArray();
                recList.Add(m);
            }

            return recList;
        }

        /// <summary>
        /// Number of objects (rows) in the measurement table, taken from the shape of the
        /// first record.
        /// </summary>
        public int LabelCount()
        {
            // Always reads the array at index 0 and takes the first extent of its shape. Example:
            // if the first array's shape is [57, 3], the result is 57, and the second extent is
            // ignored.
            var shape = WrappingProxy.CVpArray_GetShape(WrappingProxy.CVpDictionary_GetArrayByIndex(m_dic, 0ul));
            // A shape with no dimensions carries no row count, so it falls through to the generic
            // Exception below.
            if (shape.Length >= 1)
            {
                return shape[0];
            }

            throw new Exception("Unexpected Error");
        }

        /// <summary>
        /// Register a new custom measurement, identified by <paramref name="name"/>
        /// and computed with <paramref name="formula"/>. Returns the measurement info used to query it.
        /// </summary>
        public static CustomMeasurementInfo RegisterCustomMeasurement(string name, string formula, string description, Data.PhysicalInformation info = Data.PhysicalInformation.UNKNOWN)
        {
            // Native registration runs before the managed record is added, and no result of the
            // native call is read. The physical-information enum is passed as its underlying
            // integer; with the default argument that is UNKNOWN's value.
            WrappingProxy.CVpMeasurement_RegisterCustomMeasurement(name, formula, (int)info);
            // description is kept only on the managed side; the native call receives just the
            // name, the formula and the enum value.
            return CustomMeasurementInfoManager.AddCustomMeasurementInfo(name, formula, description);
        }

        /// <summary>
        /// Unregister a custom measurement by name.
        /// </summary>
        public static void UnregisterCustomMeasurement(string name)
        {
            // Removes the native entry first and then the managed info, so one call drops the name
            // from both registries in the same order registration added it.
            WrappingProxy.CVpMeasurement_UnregisterCustomMeasurement(name);
            CustomMeasurementInfoManager.RemoveCustomMeasurementInfo(name);
        }

        /// <summary>
        /// Whether a custom measurement with this name is registered.
        /// </summary>
        public static bool Exists(string name)
        {
            // Consults only the managed registry, so it reports true for names added through
            // RegisterCustomMeasurement and false for built-in measurement names.
            return CustomMeasurementInfoManager.Exists(name);
        }


        /// <summary>
        /// A single CustomMeasurement class serves every registered formula, so unlike the typed
        /// overloads the wrapper is given its name explicitly, and this happens before the entry is
        /// requested. InitArray is not called on the returned wrapper.
        /// </summary>
        public Measurements.CustomMeasurement Select(CustomMeasurementInfo info)
        {
            var m = new CustomMeasurement(m_dic);
            m.SetName(info.name);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// Binds a CustomMeasurement to m_dic, names it after info, and only then calls InitArray,
        /// so the array setup runs with the custom name already set. No entry is requested here.
        /// </summary>
        public CustomMeasurement Get(CustomMeasurementInfo info)
        {
            var m = new CustomMeasurement(m_dic);
            m.SetName(info.name);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Typed request: info contributes only the name passed to RequestEntry, while the return
        /// type is fixed by the overload chosen at compile time. The wrapper is constructed before
        /// the request, but InitArray is not called on it, unlike in Get.
        /// </summary>
        public Measurements.Area2d Select(Area2dInfo info)
        {
            // Measurements.Area2d and the bare Area2d used in other methods name the same nested
            // type through the using static directive. In this type position the qualifier is
            // looked up as a type, so it cannot be confused with the Measurements() method.
            var m = new Measurements.Area2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// info is never read; it exists only to select this overload and so the wrapper type. The
        /// Area2d constructor receives nothing but m_dic, so whatever InitArray binds to is decided
        /// by the Area2d type, not by the argument. No native request is made here.
        /// </summary>
        public Measurements.Area2d Get(Area2dInfo info)
        {
            var m = new Measurements.Area2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Each call constructs a new BorderPixelCount, so repeated Select calls return distinct
        /// wrapper objects over the same dictionary while the native request for the name is issued
        /// again each time.
        /// </summary>
        public Measurements.BorderPixelCount Select(BorderPixelCountInfo info)
        {
            var m = new BorderPixelCount(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// No state in this class records which names were selected, so this Get performs no check
        /// that BorderPixelCount was requested before InitArray runs.
        /// </summary>
        public BorderPixelCount Get(BorderPixelCountInfo info)
        {
            var m = new BorderPixelCount(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The 2d and 3d area accessors are separate overloads keyed by separate info types, so an
        /// Area2dInfo argument can never yield an Area3d wrapper, and the reverse cannot happen
        /// either.
        /// </summary>
        public Measurements.Area3d Select(Area3dInfo info)
        {
            var m = new Measurements.Area3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Measurements.Area3d Get(Area3dInfo info)
        {
            var m = new Measurements.Area3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The wrapper is created before RequestEntry is called; if that call throws, the new
        /// VolumeFraction is discarded and nothing is returned.
        /// </summary>
        public Measurements.VolumeFraction Select(VolumeFractionInfo info)
        {
            var m = new VolumeFraction(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// Unlike ToDataFrame, no native error flag is consulted after InitArray, so this method
        /// itself reports no failure.
        /// </summary>
        public VolumeFraction Get(VolumeFractionInfo info)
        {
            var m = new VolumeFraction(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The X, Y and Z barycenter overloads differ only in their wrapper and info types; each
        /// passes its own info's name, so requesting all three issues three separate native
        /// requests.
        /// </summary>
        public Measurements.BarycenterX Select(BarycenterXInfo info)
        {
            var m = new BarycenterX(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// The info argument here is of a different type from BarycenterYInfo and BarycenterZInfo,
        /// and that type alone steers the call to this overload and its BarycenterX wrapper.
        /// </summary>
        public BarycenterX Get(BarycenterXInfo info)
        {
            var m = new BarycenterX(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BarycenterY Select(BarycenterYInfo info)
        {
            var m = new BarycenterY(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BarycenterY Get(BarycenterYInfo info)
        {
            var m = new BarycenterY(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BarycenterZ Select(BarycenterZInfo info)
        {
            var m = new BarycenterZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BarycenterZ Get(BarycenterZInfo info)
        {
            var m = new BarycenterZ(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Moment2X through MomentYZ accessors each request their own named entry; nothing in
        /// this class derives one of these values from another.
        /// </summary>
        public Measurements.Moment2X Select(Moment2XInfo info)
        {
            var m = new Moment2X(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// Get for Moment2X works the same on a dictionary loaded by Read as on one filled after
        /// Select calls, since it only needs m_dic and the wrapper type.
        /// </summary>
        public Moment2X Get(Moment2XInfo info)
        {
            var m = new Moment2X(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Moment2Y Select(Moment2YInfo info)
        {
            var m = new Moment2Y(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Moment2Y Get(Moment2YInfo info)
        {
            var m = new Moment2Y(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Moment2Z Select(Moment2ZInfo info)
        {
            var m = new Moment2Z(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Moment2Z Get(Moment2ZInfo info)
        {
            var m = new Moment2Z(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.MomentXY Select(MomentXYInfo info)
        {
            var m = new MomentXY(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public MomentXY Get(MomentXYInfo info)
        {
            var m = new MomentXY(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.MomentXZ Select(MomentXZInfo info)
        {
            var m = new MomentXZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public MomentXZ Get(MomentXZInfo info)
        {
            var m = new MomentXZ(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.MomentYZ Select(MomentYZInfo info)
        {
            var m = new MomentYZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public MomentYZ Get(MomentYZInfo info)
        {
            var m = new MomentYZ(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Gray-prefixed moment overloads are independent of the plain ones: a GrayMoment2XInfo
        /// reaches only this overload, so selecting Moment2X does not also request GrayMoment2X.
        /// </summary>
        public Measurements.GrayMoment2X Select(GrayMoment2XInfo info)
        {
            var m = new GrayMoment2X(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// Two Get calls for GrayMoment2X produce two separate wrappers, each of which runs its own
        /// InitArray.
        /// </summary>
        public GrayMoment2X Get(GrayMoment2XInfo info)
        {
            var m = new GrayMoment2X(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayMoment2Y Select(GrayMoment2YInfo info)
        {
            var m = new GrayMoment2Y(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayMoment2Y Get(GrayMoment2YInfo info)
        {
            var m = new GrayMoment2Y(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayMoment2Z Select(GrayMoment2ZInfo info)
        {
            var m = new GrayMoment2Z(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayMoment2Z Get(GrayMoment2ZInfo info)
        {
            var m = new GrayMoment2Z(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayMomentXY Select(GrayMomentXYInfo info)
        {
            var m = new GrayMomentXY(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayMomentXY Get(GrayMomentXYInfo info)
        {
            var m = new GrayMomentXY(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayMomentXZ Select(GrayMomentXZInfo info)
        {
            var m = new GrayMomentXZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayMomentXZ Get(GrayMomentXZInfo info)
        {
            var m = new GrayMomentXZ(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayMomentYZ Select(GrayMomentYZInfo info)
        {
            var m = new GrayMomentYZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayMomentYZ Get(GrayMomentYZInfo info)
        {
            var m = new GrayMomentYZ(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The six bounding-box accessors from OX to DZ are requested one by one. Select(MsrInfo[])
        /// could request them in a single call, but it returns no wrappers, so Get is then needed
        /// to read each one.
        /// </summary>
        public Measurements.BoundingBoxOX Select(BoundingBoxOXInfo info)
        {
            var m = new BoundingBoxOX(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// Because info is ignored here, any BoundingBoxOXInfo instance, whatever its name field
        /// holds, leads to the same BoundingBoxOX wrapper.
        /// </summary>
        public BoundingBoxOX Get(BoundingBoxOXInfo info)
        {
            var m = new BoundingBoxOX(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BoundingBoxOY Select(BoundingBoxOYInfo info)
        {
            var m = new BoundingBoxOY(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BoundingBoxOY Get(BoundingBoxOYInfo info)
        {
            var m = new BoundingBoxOY(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BoundingBoxOZ Select(BoundingBoxOZInfo info)
        {
            var m = new BoundingBoxOZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BoundingBoxOZ Get(BoundingBoxOZInfo info)
        {
            var m = new BoundingBoxOZ(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BoundingBoxDX Select(BoundingBoxDXInfo info)
        {
            var m = new BoundingBoxDX(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BoundingBoxDX Get(BoundingBoxDXInfo info)
        {
            var m = new BoundingBoxDX(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BoundingBoxDY Select(BoundingBoxDYInfo info)
        {
            var m = new BoundingBoxDY(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BoundingBoxDY Get(BoundingBoxDYInfo info)
        {
            var m = new BoundingBoxDY(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BoundingBoxDZ Select(BoundingBoxDZInfo info)
        {
            var m = new BoundingBoxDZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BoundingBoxDZ Get(BoundingBoxDZInfo info)
        {
            var m = new BoundingBoxDZ(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Only Breadth2dInfo's name reaches the native side; the Breadth2d wrapper's own
        /// constructor is given just the dictionary handle.
        /// </summary>
        public Measurements.Breadth2d Select(Breadth2dInfo info)
        {
            var m = new Breadth2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Breadth2d Get(Breadth2dInfo info)
        {
            var m = new Breadth2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// BoundaryPixelCount and BorderPixelCount are distinct types with distinct overloads, so
        /// each must be selected and read on its own.
        /// </summary>
        public Measurements.BoundaryPixelCount Select(BoundaryPixelCountInfo info)
        {
            var m = new BoundaryPixelCount(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BoundaryPixelCount Get(BoundaryPixelCountInfo info)
        {
            var m = new BoundaryPixelCount(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// A BorderDistance2d wrapper returned here keeps the handle value current at call time,
        /// even if the object later adopts another dictionary through SetInterface.
        /// </summary>
        public Measurements.BorderDistance2d Select(BorderDistance2dInfo info)
        {
            var m = new BorderDistance2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BorderDistance2d Get(BorderDistance2dInfo info)
        {
            var m = new BorderDistance2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Both this Select and the matching Get spell the type with the Measurements qualifier,
        /// and both spellings resolve to the same nested Breadth3d through the using static
        /// directive.
        /// </summary>
        public Measurements.Breadth3d Select(Breadth3dInfo info)
        {
            var m = new Measurements.Breadth3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Measurements.Breadth3d Get(Breadth3dInfo info)
        {
            var m = new Measurements.Breadth3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Phi and Theta orientation accessors for breadth are separate requests from Breadth3d
        /// itself; selecting Breadth3d does not by itself request either orientation.
        /// </summary>
        public Measurements.BreadthOrientationPhi3d Select(BreadthOrientationPhi3dInfo info)
        {
            var m = new BreadthOrientationPhi3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BreadthOrientationPhi3d Get(BreadthOrientationPhi3dInfo info)
        {
            var m = new BreadthOrientationPhi3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BreadthOrientationTheta3d Select(BreadthOrientationTheta3dInfo info)
        {
            var m = new BreadthOrientationTheta3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BreadthOrientationTheta3d Get(BreadthOrientationTheta3dInfo info)
        {
            var m = new BreadthOrientationTheta3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Thickness3d follows the same request-then-read split: Select issues the native request
        /// without InitArray, while Get initialises without a request.
        /// </summary>
        public Measurements.Thickness3d Select(Thickness3dInfo info)
        {
            var m = new Thickness3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Thickness3d Get(Thickness3dInfo info)
        {
            var m = new Thickness3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ThicknessOrientationPhi3d Select(ThicknessOrientationPhi3dInfo info)
        {
            var m = new ThicknessOrientationPhi3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ThicknessOrientationPhi3d Get(ThicknessOrientationPhi3dInfo info)
        {
            var m = new ThicknessOrientationPhi3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ThicknessOrientationTheta3d Select(ThicknessOrientationTheta3dInfo info)
        {
            var m = new ThicknessOrientationTheta3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ThicknessOrientationTheta3d Get(ThicknessOrientationTheta3dInfo info)
        {
            var m = new ThicknessOrientationTheta3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Calling this overload with an EquivalentDiameterInfo whose static type is MsrInfo would
        /// instead bind to Select(MsrInfo) and return nothing, because overloads are chosen from
        /// static types.
        /// </summary>
        public Measurements.EquivalentDiameter Select(EquivalentDiameterInfo info)
        {
            var m = new EquivalentDiameter(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public EquivalentDiameter Get(EquivalentDiameterInfo info)
        {
            var m = new EquivalentDiameter(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The 2d and 3d Euler overloads, like the other 2d/3d pairs here, are chosen only by
        /// argument type, so this class does not compare a request against the dimensionality of
        /// the stored data.
        /// </summary>
        public Measurements.Euler2d Select(Euler2dInfo info)
        {
            var m = new Euler2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Euler2d Get(Euler2dInfo info)
        {
            var m = new Euler2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Euler3d Select(Euler3dInfo info)
        {
            var m = new Euler3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Euler3d Get(Euler3dInfo info)
        {
            var m = new Euler3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// As with Area2d and Breadth3d, the qualified return type here and in Get is the same
        /// nested type as an unqualified spelling would be.
        /// </summary>
        public Measurements.Eccentricity2d Select(Eccentricity2dInfo info)
        {
            var m = new Measurements.Eccentricity2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Measurements.Eccentricity2d Get(Eccentricity2dInfo info)
        {
            var m = new Measurements.Eccentricity2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Select for Symmetry2d returns its wrapper without touching the native result of the
        /// request, so the wrapper comes back whether or not the name was accepted.
        /// </summary>
        public Measurements.Symmetry2d Select(Symmetry2dInfo info)
        {
            var m = new Symmetry2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Symmetry2d Get(Symmetry2dInfo info)
        {
            var m = new Symmetry2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Feret 2d accessors from FeretDiameter2d to FeretOutputY2d each carry their own info
        /// type, so one request per needed value is required; none of them implies another.
        /// </summary>
        public Measurements.FeretDiameter2d Select(FeretDiameter2dInfo info)
        {
            var m = new FeretDiameter2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretDiameter2d Get(FeretDiameter2dInfo info)
        {
            var m = new FeretDiameter2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretRatio2d Select(FeretRatio2dInfo info)
        {
            var m = new FeretRatio2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretRatio2d Get(FeretRatio2dInfo info)
        {
            var m = new FeretRatio2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The input and output coordinate accessors are separate overloads for X and Y, so reading
        /// a full set of coordinates takes four requests.
        /// </summary>
        public Measurements.FeretInputX2d Select(FeretInputX2dInfo info)
        {
            var m = new FeretInputX2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretInputX2d Get(FeretInputX2dInfo info)
        {
            var m = new FeretInputX2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretInputY2d Select(FeretInputY2dInfo info)
        {
            var m = new FeretInputY2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretInputY2d Get(FeretInputY2dInfo info)
        {
            var m = new FeretInputY2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMean2d Select(FeretMean2dInfo info)
        {
            var m = new FeretMean2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMean2d Get(FeretMean2dInfo info)
        {
            var m = new FeretMean2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// FeretMean3d is placed among the 2d Feret accessors but is an ordinary typed pair with
        /// its own info type; the order of methods in this class has no effect on overload binding.
        /// </summary>
        public Measurements.FeretMean3d Select(FeretMean3dInfo info)
        {
            var m = new FeretMean3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMean3d Get(FeretMean3dInfo info)
        {
            var m = new FeretMean3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretOutputX2d Select(FeretOutputX2dInfo info)
        {
            var m = new FeretOutputX2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretOutputX2d Get(FeretOutputX2dInfo info)
        {
            var m = new FeretOutputX2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretOutputY2d Select(FeretOutputY2dInfo info)
        {
            var m = new FeretOutputY2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretOutputY2d Get(FeretOutputY2dInfo info)
        {
            var m = new FeretOutputY2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The FirstPoint X, Y and Z accessors each forward their own info name, and Get for each
        /// builds only the matching coordinate's wrapper.
        /// </summary>
        public Measurements.FirstPointX Select(FirstPointXInfo info)
        {
            var m = new FirstPointX(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FirstPointX Get(FirstPointXInfo info)
        {
            var m = new FirstPointX(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FirstPointY Select(FirstPointYInfo info)
        {
            var m = new FirstPointY(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FirstPointY Get(FirstPointYInfo info)
        {
            var m = new FirstPointY(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FirstPointZ Select(FirstPointZInfo info)
        {
            var m = new FirstPointZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FirstPointZ Get(FirstPointZInfo info)
        {
            var m = new FirstPointZ(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Gray barycenters are separate from the plain BarycenterX/Y/Z overloads; a
        /// GrayBarycenterXInfo cannot be routed to the plain accessor.
        /// </summary>
        public Measurements.GrayBarycenterX Select(GrayBarycenterXInfo info)
        {
            var m = new GrayBarycenterX(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayBarycenterX Get(GrayBarycenterXInfo info)
        {
            var m = new GrayBarycenterX(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayBarycenterY Select(GrayBarycenterYInfo info)
        {
            var m = new GrayBarycenterY(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayBarycenterY Get(GrayBarycenterYInfo info)
        {
            var m = new GrayBarycenterY(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayBarycenterZ Select(GrayBarycenterZInfo info)
        {
            var m = new GrayBarycenterZ(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayBarycenterZ Get(GrayBarycenterZInfo info)
        {
            var m = new GrayBarycenterZ(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// IntensityCount opens a run of intensity accessors; like all typed Select overloads, the
        /// wrapper is returned before any InitArray call.
        /// </summary>
        public Measurements.IntensityCount Select(IntensityCountInfo info)
        {
            var m = new IntensityCount(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensityCount Get(IntensityCountInfo info)
        {
            var m = new IntensityCount(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// FeretMax2d and FeretMaxOrientation2d are requested independently; the orientation
        /// wrapper comes only from its own overload.
        /// </summary>
        public Measurements.FeretMax2d Select(FeretMax2dInfo info)
        {
            var m = new FeretMax2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMax2d Get(FeretMax2dInfo info)
        {
            var m = new FeretMax2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMaxOrientation2d Select(FeretMaxOrientation2dInfo info)
        {
            var m = new FeretMaxOrientation2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxOrientation2d Get(FeretMaxOrientation2dInfo info)
        {
            var m = new FeretMaxOrientation2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The intensity statistics from IntensityMaximum to IntensityMinimum each request one
        /// entry; selecting several issues one native call per accessor.
        /// </summary>
        public Measurements.IntensityMaximum Select(IntensityMaximumInfo info)
        {
            var m = new IntensityMaximum(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensityMaximum Get(IntensityMaximumInfo info)
        {
            var m = new IntensityMaximum(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.IntensityMean Select(IntensityMeanInfo info)
        {
            var m = new IntensityMean(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensityMean Get(IntensityMeanInfo info)
        {
            var m = new IntensityMean(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.IntensityMajority Select(IntensityMajorityInfo info)
        {
            var m = new IntensityMajority(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensityMajority Get(IntensityMajorityInfo info)
        {
            var m = new IntensityMajority(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.IntensityMedian Select(IntensityMedianInfo info)
        {
            var m = new IntensityMedian(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensityMedian Get(IntensityMedianInfo info)
        {
            var m = new IntensityMedian(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.IntensityMinimum Select(IntensityMinimumInfo info)
        {
            var m = new IntensityMinimum(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensityMinimum Get(IntensityMinimumInfo info)
        {
            var m = new IntensityMinimum(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Being keyed by a typed info, HoleCount2d cannot be shadowed the way a same-named custom
        /// measurement is shadowed in GetMeasurementInfoFromName, since no name lookup happens
        /// here.
        /// </summary>
        public Measurements.HoleCount2d Select(HoleCount2dInfo info)
        {
            var m = new HoleCount2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HoleCount2d Get(HoleCount2dInfo info)
        {
            var m = new HoleCount2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Orientation2d's Get builds the wrapper from m_dic alone, so it reads from this object's
        /// current dictionary, whether created empty or loaded by Read.
        /// </summary>
        public Measurements.Orientation2d Select(Orientation2dInfo info)
        {
            var m = new Orientation2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Orientation2d Get(Orientation2dInfo info)
        {
            var m = new Orientation2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// CroftonPerimeter2d is handled like every typed pair: one native request keyed by the
        /// info name, with no validation of the name on the managed side.
        /// </summary>
        public Measurements.CroftonPerimeter2d Select(CroftonPerimeter2dInfo info)
        {
            var m = new CroftonPerimeter2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CroftonPerimeter2d Get(CroftonPerimeter2dInfo info)
        {
            var m = new CroftonPerimeter2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.InverseCircularity2d Select(InverseCircularity2dInfo info)
        {
            var m = new InverseCircularity2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public InverseCircularity2d Get(InverseCircularity2dInfo info)
        {
            var m = new InverseCircularity2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// InverseSphericity3d's Select and Get both construct their own wrapper, so a Select
        /// result and a Get result are never the same object.
        /// </summary>
        public Measurements.InverseSphericity3d Select(InverseSphericity3dInfo info)
        {
            var m = new InverseSphericity3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public InverseSphericity3d Get(InverseSphericity3dInfo info)
        {
            var m = new InverseSphericity3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// SideLength2d adds no logic beyond the shared pattern; its info type alone keeps calls
        /// for it separate from InsideLength2d and the Feret lengths.
        /// </summary>
        public Measurements.SideLength2d Select(SideLength2dInfo info)
        {
            var m = new SideLength2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public SideLength2d Get(SideLength2dInfo info)
        {
            var m = new SideLength2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The intensity standard deviation and the integral accessors that follow are requested
        /// separately; none is computed from another in this class.
        /// </summary>
        public Measurements.IntensityStandardDeviation Select(IntensityStandardDeviationInfo info)
        {
            var m = new IntensityStandardDeviation(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensityStandardDeviation Get(IntensityStandardDeviationInfo info)
        {
            var m = new IntensityStandardDeviation(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.IntensityIntegral Select(IntensityIntegralInfo info)
        {
            var m = new IntensityIntegral(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensityIntegral Get(IntensityIntegralInfo info)
        {
            var m = new IntensityIntegral(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.IntensitySquareIntegral Select(IntensitySquareIntegralInfo info)
        {
            var m = new IntensitySquareIntegral(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntensitySquareIntegral Get(IntensitySquareIntegralInfo info)
        {
            var m = new IntensitySquareIntegral(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Volume3d follows the shared pattern; like every typed accessor, it does not call
        /// CheckInit before using m_dic.
        /// </summary>
        public Measurements.Volume3d Select(Volume3dInfo info)
        {
            var m = new Volume3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Volume3d Get(Volume3dInfo info)
        {
            var m = new Volume3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// FeretMin2d and its orientation partner are separate requests, mirroring FeretMax2d and
        /// FeretMaxOrientation2d above.
        /// </summary>
        public Measurements.FeretMin2d Select(FeretMin2dInfo info)
        {
            var m = new FeretMin2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMin2d Get(FeretMin2dInfo info)
        {
            var m = new FeretMin2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMinOrientation2d Select(FeretMinOrientation2dInfo info)
        {
            var m = new FeretMinOrientation2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinOrientation2d Get(FeretMinOrientation2dInfo info)
        {
            var m = new FeretMinOrientation2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Rugosity2d and InsideLength2d are plain typed pairs; each Get runs InitArray on a
        /// freshly constructed wrapper.
        /// </summary>
        public Measurements.Rugosity2d Select(Rugosity2dInfo info)
        {
            var m = new Rugosity2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Rugosity2d Get(Rugosity2dInfo info)
        {
            var m = new Rugosity2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.InsideLength2d Select(InsideLength2dInfo info)
        {
            var m = new InsideLength2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public InsideLength2d Get(InsideLength2dInfo info)
        {
            var m = new InsideLength2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Polygone-named accessors are spelled as their types are; their info names are what
        /// the native request receives.
        /// </summary>
        public Measurements.PolygoneArea2d Select(PolygoneArea2dInfo info)
        {
            var m = new PolygoneArea2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public PolygoneArea2d Get(PolygoneArea2dInfo info)
        {
            var m = new PolygoneArea2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.SmoothCircleDifference2d Select(SmoothCircleDifference2dInfo info)
        {
            var m = new SmoothCircleDifference2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public SmoothCircleDifference2d Get(SmoothCircleDifference2dInfo info)
        {
            var m = new SmoothCircleDifference2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// EnclosingCircleDifference2d's wrapper is created ahead of the native request, as in
        /// every typed Select, so constructor side effects happen even when the request is
        /// rejected.
        /// </summary>
        public Measurements.EnclosingCircleDifference2d Select(EnclosingCircleDifference2dInfo info)
        {
            var m = new EnclosingCircleDifference2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public EnclosingCircleDifference2d Get(EnclosingCircleDifference2dInfo info)
        {
            var m = new EnclosingCircleDifference2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The convex area and perimeter accessors are separate overloads, so reading both needs
        /// two Select calls and two Get calls.
        /// </summary>
        public Measurements.ConvexArea2d Select(ConvexArea2dInfo info)
        {
            var m = new ConvexArea2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ConvexArea2d Get(ConvexArea2dInfo info)
        {
            var m = new ConvexArea2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.PolygonePerimeter2d Select(PolygonePerimeter2dInfo info)
        {
            var m = new PolygonePerimeter2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public PolygonePerimeter2d Get(PolygonePerimeter2dInfo info)
        {
            var m = new PolygonePerimeter2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ConvexPerimeter2d Select(ConvexPerimeter2dInfo info)
        {
            var m = new ConvexPerimeter2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ConvexPerimeter2d Get(ConvexPerimeter2dInfo info)
        {
            var m = new ConvexPerimeter2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.PolygoneHoleCount2d Select(PolygoneHoleCount2dInfo info)
        {
            var m = new PolygoneHoleCount2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public PolygoneHoleCount2d Get(PolygoneHoleCount2dInfo info)
        {
            var m = new PolygoneHoleCount2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The rectangle accessors (center X and Y, length, width, orientation) each request their
        /// own entry; there is no single call that requests the whole set.
        /// </summary>
        public Measurements.RectangleCenterX2d Select(RectangleCenterX2dInfo info)
        {
            var m = new RectangleCenterX2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public RectangleCenterX2d Get(RectangleCenterX2dInfo info)
        {
            var m = new RectangleCenterX2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.RectangleCenterY2d Select(RectangleCenterY2dInfo info)
        {
            var m = new RectangleCenterY2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public RectangleCenterY2d Get(RectangleCenterY2dInfo info)
        {
            var m = new RectangleCenterY2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.RectangleLength2d Select(RectangleLength2dInfo info)
        {
            var m = new RectangleLength2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public RectangleLength2d Get(RectangleLength2dInfo info)
        {
            var m = new RectangleLength2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.RectangleWidth2d Select(RectangleWidth2dInfo info)
        {
            var m = new RectangleWidth2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public RectangleWidth2d Get(RectangleWidth2dInfo info)
        {
            var m = new RectangleWidth2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.RectangleOrientation2d Select(RectangleOrientation2dInfo info)
        {
            var m = new RectangleOrientation2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public RectangleOrientation2d Get(RectangleOrientation2dInfo info)
        {
            var m = new RectangleOrientation2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The InsideCenter X and Y accessors are independent; a Get for one does not initialise
        /// the other.
        /// </summary>
        public Measurements.InsideCenterX2d Select(InsideCenterX2dInfo info)
        {
            var m = new InsideCenterX2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public InsideCenterX2d Get(InsideCenterX2dInfo info)
        {
            var m = new InsideCenterX2d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.InsideCenterY2d Select(InsideCenterY2dInfo info)
        {
            var m = new InsideCenterY2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public InsideCenterY2d Get(InsideCenterY2dInfo info)
        {
            var m = new InsideCenterY2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// NeighborCount uses the qualified type name in both Select and Get; it is the same nested
        /// type as any unqualified use would name.
        /// </summary>
        public Measurements.NeighborCount Select(NeighborCountInfo info)
        {
            var m = new Measurements.NeighborCount(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Measurements.NeighborCount Get(NeighborCountInfo info)
        {
            var m = new Measurements.NeighborCount(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// PixelCount and the BorderPixelCount and BoundaryPixelCount accessors are three distinct
        /// overloads, each forwarding its own info name.
        /// </summary>
        public Measurements.PixelCount Select(PixelCountInfo info)
        {
            var m = new PixelCount(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public PixelCount Get(PixelCountInfo info)
        {
            var m = new PixelCount(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// EnclosingEllipseDifference2d completes the difference accessors; like the circle
        /// variants, it is requested by name and read by type.
        /// </summary>
        public Measurements.EnclosingEllipseDifference2d Select(EnclosingEllipseDifference2dInfo info)
        {
            var m = new EnclosingEllipseDifference2d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public EnclosingEllipseDifference2d Get(EnclosingEllipseDifference2dInfo info)
        {
            var m = new EnclosingEllipseDifference2d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Theta and Phi orientation accessors are numbered as their types are and each
        /// forwards its own info name; requesting one does not request the others.
        /// </summary>
        public Measurements.Orientation1Theta3d Select(Orientation1Theta3dInfo info)
        {
            var m = new Orientation1Theta3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Orientation1Theta3d Get(Orientation1Theta3dInfo info)
        {
            var m = new Orientation1Theta3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Orientation3Theta3d Select(Orientation3Theta3dInfo info)
        {
            var m = new Orientation3Theta3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Orientation3Theta3d Get(Orientation3Theta3dInfo info)
        {
            var m = new Orientation3Theta3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Orientation1Phi3d Select(Orientation1Phi3dInfo info)
        {
            var m = new Orientation1Phi3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Orientation1Phi3d Get(Orientation1Phi3dInfo info)
        {
            var m = new Orientation1Phi3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Orientation3Phi3d Select(Orientation3Phi3dInfo info)
        {
            var m = new Orientation3Phi3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Orientation3Phi3d Get(Orientation3Phi3dInfo info)
        {
            var m = new Orientation3Phi3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Eigenvalue accessors are defined from 3 down to 1, but this ordering has no effect;
        /// each Select call is independent.
        /// </summary>
        public Measurements.Eigenvalue3 Select(Eigenvalue3Info info)
        {
            var m = new Eigenvalue3(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvalue3 Get(Eigenvalue3Info info)
        {
            var m = new Eigenvalue3(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvalue2 Select(Eigenvalue2Info info)
        {
            var m = new Eigenvalue2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvalue2 Get(Eigenvalue2Info info)
        {
            var m = new Eigenvalue2(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvalue1 Select(Eigenvalue1Info info)
        {
            var m = new Eigenvalue1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvalue1 Get(Eigenvalue1Info info)
        {
            var m = new Eigenvalue1(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Each Eigenvector component, X, Y and Z for each numbered vector, is its own entry, so
        /// reading a whole vector takes three Get calls.
        /// </summary>
        public Measurements.Eigenvector3X Select(Eigenvector3XInfo info)
        {
            var m = new Eigenvector3X(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector3X Get(Eigenvector3XInfo info)
        {
            var m = new Eigenvector3X(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvector3Y Select(Eigenvector3YInfo info)
        {
            var m = new Eigenvector3Y(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector3Y Get(Eigenvector3YInfo info)
        {
            var m = new Eigenvector3Y(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvector3Z Select(Eigenvector3ZInfo info)
        {
            var m = new Eigenvector3Z(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector3Z Get(Eigenvector3ZInfo info)
        {
            var m = new Eigenvector3Z(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvector2X Select(Eigenvector2XInfo info)
        {
            var m = new Eigenvector2X(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector2X Get(Eigenvector2XInfo info)
        {
            var m = new Eigenvector2X(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvector2Y Select(Eigenvector2YInfo info)
        {
            var m = new Eigenvector2Y(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector2Y Get(Eigenvector2YInfo info)
        {
            var m = new Eigenvector2Y(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvector2Z Select(Eigenvector2ZInfo info)
        {
            var m = new Eigenvector2Z(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector2Z Get(Eigenvector2ZInfo info)
        {
            var m = new Eigenvector2Z(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvector1X Select(Eigenvector1XInfo info)
        {
            var m = new Eigenvector1X(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector1X Get(Eigenvector1XInfo info)
        {
            var m = new Eigenvector1X(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvector1Y Select(Eigenvector1YInfo info)
        {
            var m = new Eigenvector1Y(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector1Y Get(Eigenvector1YInfo info)
        {
            var m = new Eigenvector1Y(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Eigenvector1Z Select(Eigenvector1ZInfo info)
        {
            var m = new Eigenvector1Z(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Eigenvector1Z Get(Eigenvector1ZInfo info)
        {
            var m = new Eigenvector1Z(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The ExtentMin and ExtentMax accessors come in numbered pairs, and each bound is
        /// requested on its own.
        /// </summary>
        public Measurements.ExtentMin3 Select(ExtentMin3Info info)
        {
            var m = new ExtentMin3(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ExtentMin3 Get(ExtentMin3Info info)
        {
            var m = new ExtentMin3(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ExtentMax3 Select(ExtentMax3Info info)
        {
            var m = new ExtentMax3(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ExtentMax3 Get(ExtentMax3Info info)
        {
            var m = new ExtentMax3(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ExtentMin2 Select(ExtentMin2Info info)
        {
            var m = new ExtentMin2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ExtentMin2 Get(ExtentMin2Info info)
        {
            var m = new ExtentMin2(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ExtentMax2 Select(ExtentMax2Info info)
        {
            var m = new ExtentMax2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ExtentMax2 Get(ExtentMax2Info info)
        {
            var m = new ExtentMax2(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ExtentMin1 Select(ExtentMin1Info info)
        {
            var m = new ExtentMin1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ExtentMin1 Get(ExtentMin1Info info)
        {
            var m = new ExtentMin1(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ExtentMax1 Select(ExtentMax1Info info)
        {
            var m = new ExtentMax1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ExtentMax1 Get(ExtentMax1Info info)
        {
            var m = new ExtentMax1(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Anisotropy, Elongation and Flatness3d are plain typed pairs; nothing here relates them
        /// to the eigenvalue accessors above.
        /// </summary>
        public Measurements.Anisotropy Select(AnisotropyInfo info)
        {
            var m = new Anisotropy(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Anisotropy Get(AnisotropyInfo info)
        {
            var m = new Anisotropy(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Elongation Select(ElongationInfo info)
        {
            var m = new Elongation(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Elongation Get(ElongationInfo info)
        {
            var m = new Elongation(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.Flatness3d Select(Flatness3dInfo info)
        {
            var m = new Flatness3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public Flatness3d Get(Flatness3dInfo info)
        {
            var m = new Flatness3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The GrayEigenvalue accessors mirror the plain Eigenvalue ones but bind to different info
        /// and wrapper types, so neither set requests the other.
        /// </summary>
        public Measurements.GrayEigenvalue3 Select(GrayEigenvalue3Info info)
        {
            var m = new GrayEigenvalue3(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvalue3 Get(GrayEigenvalue3Info info)
        {
            var m = new GrayEigenvalue3(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvalue2 Select(GrayEigenvalue2Info info)
        {
            var m = new GrayEigenvalue2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvalue2 Get(GrayEigenvalue2Info info)
        {
            var m = new GrayEigenvalue2(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvalue1 Select(GrayEigenvalue1Info info)
        {
            var m = new GrayEigenvalue1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvalue1 Get(GrayEigenvalue1Info info)
        {
            var m = new GrayEigenvalue1(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The GrayEigenvector components are requested one at a time, just like the plain
        /// Eigenvector components.
        /// </summary>
        public Measurements.GrayEigenvector3X Select(GrayEigenvector3XInfo info)
        {
            var m = new GrayEigenvector3X(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector3X Get(GrayEigenvector3XInfo info)
        {
            var m = new GrayEigenvector3X(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvector3Y Select(GrayEigenvector3YInfo info)
        {
            var m = new GrayEigenvector3Y(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector3Y Get(GrayEigenvector3YInfo info)
        {
            var m = new GrayEigenvector3Y(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvector3Z Select(GrayEigenvector3ZInfo info)
        {
            var m = new GrayEigenvector3Z(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector3Z Get(GrayEigenvector3ZInfo info)
        {
            var m = new GrayEigenvector3Z(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvector2X Select(GrayEigenvector2XInfo info)
        {
            var m = new GrayEigenvector2X(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector2X Get(GrayEigenvector2XInfo info)
        {
            var m = new GrayEigenvector2X(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvector2Y Select(GrayEigenvector2YInfo info)
        {
            var m = new GrayEigenvector2Y(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector2Y Get(GrayEigenvector2YInfo info)
        {
            var m = new GrayEigenvector2Y(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvector2Z Select(GrayEigenvector2ZInfo info)
        {
            var m = new GrayEigenvector2Z(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector2Z Get(GrayEigenvector2ZInfo info)
        {
            var m = new GrayEigenvector2Z(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvector1X Select(GrayEigenvector1XInfo info)
        {
            var m = new GrayEigenvector1X(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector1X Get(GrayEigenvector1XInfo info)
        {
            var m = new GrayEigenvector1X(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvector1Y Select(GrayEigenvector1YInfo info)
        {
            var m = new GrayEigenvector1Y(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector1Y Get(GrayEigenvector1YInfo info)
        {
            var m = new GrayEigenvector1Y(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayEigenvector1Z Select(GrayEigenvector1ZInfo info)
        {
            var m = new GrayEigenvector1Z(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayEigenvector1Z Get(GrayEigenvector1ZInfo info)
        {
            var m = new GrayEigenvector1Z(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The gray extent types put the number before Min or Max, unlike the plain ExtentMin3
        /// spelling; overloads bind by type, so the spelling only matters when naming the type.
        /// </summary>
        public Measurements.GrayExtent3Min Select(GrayExtent3MinInfo info)
        {
            var m = new GrayExtent3Min(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayExtent3Min Get(GrayExtent3MinInfo info)
        {
            var m = new GrayExtent3Min(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayExtent3Max Select(GrayExtent3MaxInfo info)
        {
            var m = new GrayExtent3Max(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayExtent3Max Get(GrayExtent3MaxInfo info)
        {
            var m = new GrayExtent3Max(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayExtent2Min Select(GrayExtent2MinInfo info)
        {
            var m = new GrayExtent2Min(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayExtent2Min Get(GrayExtent2MinInfo info)
        {
            var m = new GrayExtent2Min(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayExtent2Max Select(GrayExtent2MaxInfo info)
        {
            var m = new GrayExtent2Max(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayExtent2Max Get(GrayExtent2MaxInfo info)
        {
            var m = new GrayExtent2Max(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayExtent1Min Select(GrayExtent1MinInfo info)
        {
            var m = new GrayExtent1Min(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayExtent1Min Get(GrayExtent1MinInfo info)
        {
            var m = new GrayExtent1Min(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayExtent1Max Select(GrayExtent1MaxInfo info)
        {
            var m = new GrayExtent1Max(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayExtent1Max Get(GrayExtent1MaxInfo info)
        {
            var m = new GrayExtent1Max(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// GrayAnisotropy, GrayElongation and GrayFlatness3d each forward their own info name and
        /// are independent of their non-gray counterparts.
        /// </summary>
        public Measurements.GrayAnisotropy Select(GrayAnisotropyInfo info)
        {
            var m = new GrayAnisotropy(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayAnisotropy Get(GrayAnisotropyInfo info)
        {
            var m = new GrayAnisotropy(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayElongation Select(GrayElongationInfo info)
        {
            var m = new GrayElongation(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayElongation Get(GrayElongationInfo info)
        {
            var m = new GrayElongation(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.GrayFlatness3d Select(GrayFlatness3dInfo info)
        {
            var m = new GrayFlatness3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public GrayFlatness3d Get(GrayFlatness3dInfo info)
        {
            var m = new GrayFlatness3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// VoxelFaceArea3d is a plain typed pair; Get for it does not depend on any earlier Select
        /// in this object.
        /// </summary>
        public Measurements.VoxelFaceArea3d Select(VoxelFaceArea3dInfo info)
        {
            var m = new VoxelFaceArea3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public VoxelFaceArea3d Get(VoxelFaceArea3dInfo info)
        {
            var m = new VoxelFaceArea3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The 3d Feret maximum, its Theta and Phi orientations, and the matching minimum set are
        /// six separate requests.
        /// </summary>
        public Measurements.FeretMax3d Select(FeretMax3dInfo info)
        {
            var m = new FeretMax3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMax3d Get(FeretMax3dInfo info)
        {
            var m = new FeretMax3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMaxOrientationTheta3d Select(FeretMaxOrientationTheta3dInfo info)
        {
            var m = new FeretMaxOrientationTheta3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxOrientationTheta3d Get(FeretMaxOrientationTheta3dInfo info)
        {
            var m = new FeretMaxOrientationTheta3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMaxOrientationPhi3d Select(FeretMaxOrientationPhi3dInfo info)
        {
            var m = new FeretMaxOrientationPhi3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxOrientationPhi3d Get(FeretMaxOrientationPhi3dInfo info)
        {
            var m = new FeretMaxOrientationPhi3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMin3d Select(FeretMin3dInfo info)
        {
            var m = new FeretMin3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMin3d Get(FeretMin3dInfo info)
        {
            var m = new FeretMin3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMinOrientationTheta3d Select(FeretMinOrientationTheta3dInfo info)
        {
            var m = new FeretMinOrientationTheta3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinOrientationTheta3d Get(FeretMinOrientationTheta3dInfo info)
        {
            var m = new FeretMinOrientationTheta3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMinOrientationPhi3d Select(FeretMinOrientationPhi3dInfo info)
        {
            var m = new FeretMinOrientationPhi3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinOrientationPhi3d Get(FeretMinOrientationPhi3dInfo info)
        {
            var m = new FeretMinOrientationPhi3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// FeretRatio3d is distinct from FeretRatio2d by overload, so a ratio request never crosses
        /// between the 2d and 3d types.
        /// </summary>
        public Measurements.FeretRatio3d Select(FeretRatio3dInfo info)
        {
            var m = new FeretRatio3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretRatio3d Get(FeretRatio3dInfo info)
        {
            var m = new FeretRatio3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The two integral curvature accessors each request one entry by their info's name and
        /// have no further logic.
        /// </summary>
        public Measurements.IntegralTotalCurvature Select(IntegralTotalCurvatureInfo info)
        {
            var m = new IntegralTotalCurvature(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntegralTotalCurvature Get(IntegralTotalCurvatureInfo info)
        {
            var m = new IntegralTotalCurvature(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.IntegralMeanCurvature Select(IntegralMeanCurvatureInfo info)
        {
            var m = new IntegralMeanCurvature(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public IntegralMeanCurvature Get(IntegralMeanCurvatureInfo info)
        {
            var m = new IntegralMeanCurvature(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The co-occurrence direction and pixel-count accessors are requested like any other
        /// measurement; this class passes no direction values or parameters, only names.
        /// </summary>
        public Measurements.CooccurrenceDirX Select(CooccurrenceDirXInfo info)
        {
            var m = new CooccurrenceDirX(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceDirX Get(CooccurrenceDirXInfo info)
        {
            var m = new CooccurrenceDirX(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceDirY Select(CooccurrenceDirYInfo info)
        {
            var m = new CooccurrenceDirY(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceDirY Get(CooccurrenceDirYInfo info)
        {
            var m = new CooccurrenceDirY(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrencePixelCount Select(CooccurrencePixelCountInfo info)
        {
            var m = new CooccurrencePixelCount(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrencePixelCount Get(CooccurrencePixelCountInfo info)
        {
            var m = new CooccurrencePixelCount(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The single co-occurrence accessors from Asm to Ic2 each map to one named entry; their
        /// short suffixes are used here only as type names.
        /// </summary>
        public Measurements.CooccurrenceAsm Select(CooccurrenceAsmInfo info)
        {
            var m = new CooccurrenceAsm(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceAsm Get(CooccurrenceAsmInfo info)
        {
            var m = new CooccurrenceAsm(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceCon Select(CooccurrenceConInfo info)
        {
            var m = new CooccurrenceCon(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceCon Get(CooccurrenceConInfo info)
        {
            var m = new CooccurrenceCon(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceCor Select(CooccurrenceCorInfo info)
        {
            var m = new CooccurrenceCor(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceCor Get(CooccurrenceCorInfo info)
        {
            var m = new CooccurrenceCor(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceSsv Select(CooccurrenceSsvInfo info)
        {
            var m = new CooccurrenceSsv(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceSsv Get(CooccurrenceSsvInfo info)
        {
            var m = new CooccurrenceSsv(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceIdm Select(CooccurrenceIdmInfo info)
        {
            var m = new CooccurrenceIdm(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceIdm Get(CooccurrenceIdmInfo info)
        {
            var m = new CooccurrenceIdm(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceSav Select(CooccurrenceSavInfo info)
        {
            var m = new CooccurrenceSav(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceSav Get(CooccurrenceSavInfo info)
        {
            var m = new CooccurrenceSav(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceSva Select(CooccurrenceSvaInfo info)
        {
            var m = new CooccurrenceSva(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceSva Get(CooccurrenceSvaInfo info)
        {
            var m = new CooccurrenceSva(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceSen Select(CooccurrenceSenInfo info)
        {
            var m = new CooccurrenceSen(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceSen Get(CooccurrenceSenInfo info)
        {
            var m = new CooccurrenceSen(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceEnt Select(CooccurrenceEntInfo info)
        {
            var m = new CooccurrenceEnt(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceEnt Get(CooccurrenceEntInfo info)
        {
            var m = new CooccurrenceEnt(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceDva Select(CooccurrenceDvaInfo info)
        {
            var m = new CooccurrenceDva(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceDva Get(CooccurrenceDvaInfo info)
        {
            var m = new CooccurrenceDva(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceDen Select(CooccurrenceDenInfo info)
        {
            var m = new CooccurrenceDen(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceDen Get(CooccurrenceDenInfo info)
        {
            var m = new CooccurrenceDen(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// CooccurrenceIc1 and CooccurrenceIc2 are distinct overloads, so selecting one leaves the
        /// other unrequested.
        /// </summary>
        public Measurements.CooccurrenceIc1 Select(CooccurrenceIc1Info info)
        {
            var m = new CooccurrenceIc1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceIc1 Get(CooccurrenceIc1Info info)
        {
            var m = new CooccurrenceIc1(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceIc2 Select(CooccurrenceIc2Info info)
        {
            var m = new CooccurrenceIc2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceIc2 Get(CooccurrenceIc2Info info)
        {
            var m = new CooccurrenceIc2(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// From here, each co-occurrence value comes in Mean, Stddev and Range variants, each a
        /// separate overload with its own info, so reading all three variants of one value takes
        /// three requests.
        /// </summary>
        public Measurements.CooccurrenceMeanAsm Select(CooccurrenceMeanAsmInfo info)
        {
            var m = new CooccurrenceMeanAsm(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanAsm Get(CooccurrenceMeanAsmInfo info)
        {
            var m = new CooccurrenceMeanAsm(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevAsm Select(CooccurrenceStddevAsmInfo info)
        {
            var m = new CooccurrenceStddevAsm(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevAsm Get(CooccurrenceStddevAsmInfo info)
        {
            var m = new CooccurrenceStddevAsm(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeAsm Select(CooccurrenceRangeAsmInfo info)
        {
            var m = new CooccurrenceRangeAsm(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeAsm Get(CooccurrenceRangeAsmInfo info)
        {
            var m = new CooccurrenceRangeAsm(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Mean, Stddev and Range variants of Con are independent of the single CooccurrenceCon
        /// accessor above; each forwards its own name.
        /// </summary>
        public Measurements.CooccurrenceMeanCon Select(CooccurrenceMeanConInfo info)
        {
            var m = new CooccurrenceMeanCon(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanCon Get(CooccurrenceMeanConInfo info)
        {
            var m = new CooccurrenceMeanCon(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevCon Select(CooccurrenceStddevConInfo info)
        {
            var m = new CooccurrenceStddevCon(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevCon Get(CooccurrenceStddevConInfo info)
        {
            var m = new CooccurrenceStddevCon(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeCon Select(CooccurrenceRangeConInfo info)
        {
            var m = new CooccurrenceRangeCon(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeCon Get(CooccurrenceRangeConInfo info)
        {
            var m = new CooccurrenceRangeCon(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Cor variants follow the same three-way split; a Get on any one builds only that
        /// variant's wrapper.
        /// </summary>
        public Measurements.CooccurrenceMeanCor Select(CooccurrenceMeanCorInfo info)
        {
            var m = new CooccurrenceMeanCor(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanCor Get(CooccurrenceMeanCorInfo info)
        {
            var m = new CooccurrenceMeanCor(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevCor Select(CooccurrenceStddevCorInfo info)
        {
            var m = new CooccurrenceStddevCor(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevCor Get(CooccurrenceStddevCorInfo info)
        {
            var m = new CooccurrenceStddevCor(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeCor Select(CooccurrenceRangeCorInfo info)
        {
            var m = new CooccurrenceRangeCor(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeCor Get(CooccurrenceRangeCorInfo info)
        {
            var m = new CooccurrenceRangeCor(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceMeanSsv Select(CooccurrenceMeanSsvInfo info)
        {
            var m = new CooccurrenceMeanSsv(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanSsv Get(CooccurrenceMeanSsvInfo info)
        {
            var m = new CooccurrenceMeanSsv(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevSsv Select(CooccurrenceStddevSsvInfo info)
        {
            var m = new CooccurrenceStddevSsv(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevSsv Get(CooccurrenceStddevSsvInfo info)
        {
            var m = new CooccurrenceStddevSsv(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeSsv Select(CooccurrenceRangeSsvInfo info)
        {
            var m = new CooccurrenceRangeSsv(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeSsv Get(CooccurrenceRangeSsvInfo info)
        {
            var m = new CooccurrenceRangeSsv(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Idm variants are typed pairs like the rest; their info arguments matter in Select
        /// only for their name.
        /// </summary>
        public Measurements.CooccurrenceMeanIdm Select(CooccurrenceMeanIdmInfo info)
        {
            var m = new CooccurrenceMeanIdm(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanIdm Get(CooccurrenceMeanIdmInfo info)
        {
            var m = new CooccurrenceMeanIdm(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevIdm Select(CooccurrenceStddevIdmInfo info)
        {
            var m = new CooccurrenceStddevIdm(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevIdm Get(CooccurrenceStddevIdmInfo info)
        {
            var m = new CooccurrenceStddevIdm(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeIdm Select(CooccurrenceRangeIdmInfo info)
        {
            var m = new CooccurrenceRangeIdm(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeIdm Get(CooccurrenceRangeIdmInfo info)
        {
            var m = new CooccurrenceRangeIdm(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceMeanSav Select(CooccurrenceMeanSavInfo info)
        {
            var m = new CooccurrenceMeanSav(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanSav Get(CooccurrenceMeanSavInfo info)
        {
            var m = new CooccurrenceMeanSav(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevSav Select(CooccurrenceStddevSavInfo info)
        {
            var m = new CooccurrenceStddevSav(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevSav Get(CooccurrenceStddevSavInfo info)
        {
            var m = new CooccurrenceStddevSav(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeSav Select(CooccurrenceRangeSavInfo info)
        {
            var m = new CooccurrenceRangeSav(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeSav Get(CooccurrenceRangeSavInfo info)
        {
            var m = new CooccurrenceRangeSav(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceMeanSva Select(CooccurrenceMeanSvaInfo info)
        {
            var m = new CooccurrenceMeanSva(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanSva Get(CooccurrenceMeanSvaInfo info)
        {
            var m = new CooccurrenceMeanSva(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevSva Select(CooccurrenceStddevSvaInfo info)
        {
            var m = new CooccurrenceStddevSva(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevSva Get(CooccurrenceStddevSvaInfo info)
        {
            var m = new CooccurrenceStddevSva(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeSva Select(CooccurrenceRangeSvaInfo info)
        {
            var m = new CooccurrenceRangeSva(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeSva Get(CooccurrenceRangeSvaInfo info)
        {
            var m = new CooccurrenceRangeSva(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Sen variants repeat the pattern; each Get ignores its info argument, which only
        /// selects the overload.
        /// </summary>
        public Measurements.CooccurrenceMeanSen Select(CooccurrenceMeanSenInfo info)
        {
            var m = new CooccurrenceMeanSen(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanSen Get(CooccurrenceMeanSenInfo info)
        {
            var m = new CooccurrenceMeanSen(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevSen Select(CooccurrenceStddevSenInfo info)
        {
            var m = new CooccurrenceStddevSen(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevSen Get(CooccurrenceStddevSenInfo info)
        {
            var m = new CooccurrenceStddevSen(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeSen Select(CooccurrenceRangeSenInfo info)
        {
            var m = new CooccurrenceRangeSen(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeSen Get(CooccurrenceRangeSenInfo info)
        {
            var m = new CooccurrenceRangeSen(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceMeanEnt Select(CooccurrenceMeanEntInfo info)
        {
            var m = new CooccurrenceMeanEnt(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanEnt Get(CooccurrenceMeanEntInfo info)
        {
            var m = new CooccurrenceMeanEnt(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevEnt Select(CooccurrenceStddevEntInfo info)
        {
            var m = new CooccurrenceStddevEnt(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevEnt Get(CooccurrenceStddevEntInfo info)
        {
            var m = new CooccurrenceStddevEnt(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeEnt Select(CooccurrenceRangeEntInfo info)
        {
            var m = new CooccurrenceRangeEnt(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeEnt Get(CooccurrenceRangeEntInfo info)
        {
            var m = new CooccurrenceRangeEnt(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceMeanDva Select(CooccurrenceMeanDvaInfo info)
        {
            var m = new CooccurrenceMeanDva(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanDva Get(CooccurrenceMeanDvaInfo info)
        {
            var m = new CooccurrenceMeanDva(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevDva Select(CooccurrenceStddevDvaInfo info)
        {
            var m = new CooccurrenceStddevDva(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevDva Get(CooccurrenceStddevDvaInfo info)
        {
            var m = new CooccurrenceStddevDva(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeDva Select(CooccurrenceRangeDvaInfo info)
        {
            var m = new CooccurrenceRangeDva(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeDva Get(CooccurrenceRangeDvaInfo info)
        {
            var m = new CooccurrenceRangeDva(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceMeanDen Select(CooccurrenceMeanDenInfo info)
        {
            var m = new CooccurrenceMeanDen(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanDen Get(CooccurrenceMeanDenInfo info)
        {
            var m = new CooccurrenceMeanDen(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevDen Select(CooccurrenceStddevDenInfo info)
        {
            var m = new CooccurrenceStddevDen(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevDen Get(CooccurrenceStddevDenInfo info)
        {
            var m = new CooccurrenceStddevDen(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeDen Select(CooccurrenceRangeDenInfo info)
        {
            var m = new CooccurrenceRangeDen(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeDen Get(CooccurrenceRangeDenInfo info)
        {
            var m = new CooccurrenceRangeDen(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The Ic1 and Ic2 Mean, Stddev and Range variants conclude the co-occurrence block, with
        /// six separate requests across the two.
        /// </summary>
        public Measurements.CooccurrenceMeanIc1 Select(CooccurrenceMeanIc1Info info)
        {
            var m = new CooccurrenceMeanIc1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanIc1 Get(CooccurrenceMeanIc1Info info)
        {
            var m = new CooccurrenceMeanIc1(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevIc1 Select(CooccurrenceStddevIc1Info info)
        {
            var m = new CooccurrenceStddevIc1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevIc1 Get(CooccurrenceStddevIc1Info info)
        {
            var m = new CooccurrenceStddevIc1(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeIc1 Select(CooccurrenceRangeIc1Info info)
        {
            var m = new CooccurrenceRangeIc1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeIc1 Get(CooccurrenceRangeIc1Info info)
        {
            var m = new CooccurrenceRangeIc1(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceMeanIc2 Select(CooccurrenceMeanIc2Info info)
        {
            var m = new CooccurrenceMeanIc2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceMeanIc2 Get(CooccurrenceMeanIc2Info info)
        {
            var m = new CooccurrenceMeanIc2(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceStddevIc2 Select(CooccurrenceStddevIc2Info info)
        {
            var m = new CooccurrenceStddevIc2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceStddevIc2 Get(CooccurrenceStddevIc2Info info)
        {
            var m = new CooccurrenceStddevIc2(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.CooccurrenceRangeIc2 Select(CooccurrenceRangeIc2Info info)
        {
            var m = new CooccurrenceRangeIc2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public CooccurrenceRangeIc2 Get(CooccurrenceRangeIc2Info info)
        {
            var m = new CooccurrenceRangeIc2(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The histogram statistics accessors each request one entry by name; the class passes no
        /// histogram settings to the native side.
        /// </summary>
        public Measurements.HistogramMean Select(HistogramMeanInfo info)
        {
            var m = new HistogramMean(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramMean Get(HistogramMeanInfo info)
        {
            var m = new HistogramMean(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramStandardDeviation Select(HistogramStandardDeviationInfo info)
        {
            var m = new HistogramStandardDeviation(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramStandardDeviation Get(HistogramStandardDeviationInfo info)
        {
            var m = new HistogramStandardDeviation(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramVariance Select(HistogramVarianceInfo info)
        {
            var m = new HistogramVariance(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramVariance Get(HistogramVarianceInfo info)
        {
            var m = new HistogramVariance(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramSkewness Select(HistogramSkewnessInfo info)
        {
            var m = new HistogramSkewness(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramSkewness Get(HistogramSkewnessInfo info)
        {
            var m = new HistogramSkewness(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramKurtosis Select(HistogramKurtosisInfo info)
        {
            var m = new HistogramKurtosis(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramKurtosis Get(HistogramKurtosisInfo info)
        {
            var m = new HistogramKurtosis(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramPeak Select(HistogramPeakInfo info)
        {
            var m = new HistogramPeak(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramPeak Get(HistogramPeakInfo info)
        {
            var m = new HistogramPeak(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The numbers in the HistogramQuantile type names are part of each type's identity; this
        /// class does not pass any quantile value, only the info's name.
        /// </summary>
        public Measurements.HistogramQuantile10 Select(HistogramQuantile10Info info)
        {
            var m = new HistogramQuantile10(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantile10 Get(HistogramQuantile10Info info)
        {
            var m = new HistogramQuantile10(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantile25 Select(HistogramQuantile25Info info)
        {
            var m = new HistogramQuantile25(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantile25 Get(HistogramQuantile25Info info)
        {
            var m = new HistogramQuantile25(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantile50 Select(HistogramQuantile50Info info)
        {
            var m = new HistogramQuantile50(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantile50 Get(HistogramQuantile50Info info)
        {
            var m = new HistogramQuantile50(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantile75 Select(HistogramQuantile75Info info)
        {
            var m = new HistogramQuantile75(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantile75 Get(HistogramQuantile75Info info)
        {
            var m = new HistogramQuantile75(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantile90 Select(HistogramQuantile90Info info)
        {
            var m = new HistogramQuantile90(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantile90 Get(HistogramQuantile90Info info)
        {
            var m = new HistogramQuantile90(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The R-numbered histogram quantile accessors are further distinct overloads; each
        /// forwards its own name and builds its own wrapper type.
        /// </summary>
        public Measurements.HistogramQuantileR1 Select(HistogramQuantileR1Info info)
        {
            var m = new HistogramQuantileR1(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantileR1 Get(HistogramQuantileR1Info info)
        {
            var m = new HistogramQuantileR1(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantileR2 Select(HistogramQuantileR2Info info)
        {
            var m = new HistogramQuantileR2(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantileR2 Get(HistogramQuantileR2Info info)
        {
            var m = new HistogramQuantileR2(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantileR3 Select(HistogramQuantileR3Info info)
        {
            var m = new HistogramQuantileR3(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantileR3 Get(HistogramQuantileR3Info info)
        {
            var m = new HistogramQuantileR3(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantileR4 Select(HistogramQuantileR4Info info)
        {
            var m = new HistogramQuantileR4(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantileR4 Get(HistogramQuantileR4Info info)
        {
            var m = new HistogramQuantileR4(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantileR5 Select(HistogramQuantileR5Info info)
        {
            var m = new HistogramQuantileR5(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantileR5 Get(HistogramQuantileR5Info info)
        {
            var m = new HistogramQuantileR5(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.HistogramQuantileR6 Select(HistogramQuantileR6Info info)
        {
            var m = new HistogramQuantileR6(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public HistogramQuantileR6 Get(HistogramQuantileR6Info info)
        {
            var m = new HistogramQuantileR6(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The 3d Feret maximum input and output coordinates are six separate accessors, one per
        /// axis for each end, so a full set needs six requests.
        /// </summary>
        public Measurements.FeretMaxInputX3d Select(FeretMaxInputX3dInfo info)
        {
            var m = new FeretMaxInputX3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxInputX3d Get(FeretMaxInputX3dInfo info)
        {
            var m = new FeretMaxInputX3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMaxInputY3d Select(FeretMaxInputY3dInfo info)
        {
            var m = new FeretMaxInputY3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxInputY3d Get(FeretMaxInputY3dInfo info)
        {
            var m = new FeretMaxInputY3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMaxInputZ3d Select(FeretMaxInputZ3dInfo info)
        {
            var m = new FeretMaxInputZ3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxInputZ3d Get(FeretMaxInputZ3dInfo info)
        {
            var m = new FeretMaxInputZ3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMaxOutputX3d Select(FeretMaxOutputX3dInfo info)
        {
            var m = new FeretMaxOutputX3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxOutputX3d Get(FeretMaxOutputX3dInfo info)
        {
            var m = new FeretMaxOutputX3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMaxOutputY3d Select(FeretMaxOutputY3dInfo info)
        {
            var m = new FeretMaxOutputY3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxOutputY3d Get(FeretMaxOutputY3dInfo info)
        {
            var m = new FeretMaxOutputY3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMaxOutputZ3d Select(FeretMaxOutputZ3dInfo info)
        {
            var m = new FeretMaxOutputZ3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMaxOutputZ3d Get(FeretMaxOutputZ3dInfo info)
        {
            var m = new FeretMaxOutputZ3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The 3d Feret minimum coordinates mirror the maximum set above, with six further
        /// independent accessors.
        /// </summary>
        public Measurements.FeretMinInputX3d Select(FeretMinInputX3dInfo info)
        {
            var m = new FeretMinInputX3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinInputX3d Get(FeretMinInputX3dInfo info)
        {
            var m = new FeretMinInputX3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMinInputY3d Select(FeretMinInputY3dInfo info)
        {
            var m = new FeretMinInputY3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinInputY3d Get(FeretMinInputY3dInfo info)
        {
            var m = new FeretMinInputY3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMinInputZ3d Select(FeretMinInputZ3dInfo info)
        {
            var m = new FeretMinInputZ3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinInputZ3d Get(FeretMinInputZ3dInfo info)
        {
            var m = new FeretMinInputZ3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMinOutputX3d Select(FeretMinOutputX3dInfo info)
        {
            var m = new FeretMinOutputX3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinOutputX3d Get(FeretMinOutputX3dInfo info)
        {
            var m = new FeretMinOutputX3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMinOutputY3d Select(FeretMinOutputY3dInfo info)
        {
            var m = new FeretMinOutputY3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinOutputY3d Get(FeretMinOutputY3dInfo info)
        {
            var m = new FeretMinOutputY3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.FeretMinOutputZ3d Select(FeretMinOutputZ3dInfo info)
        {
            var m = new FeretMinOutputZ3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public FeretMinOutputZ3d Get(FeretMinOutputZ3dInfo info)
        {
            var m = new FeretMinOutputZ3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The 3d breadth input and output coordinates are requested per axis, separately from
        /// Breadth3d and its orientation accessors.
        /// </summary>
        public Measurements.BreadthInputX3d Select(BreadthInputX3dInfo info)
        {
            var m = new BreadthInputX3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BreadthInputX3d Get(BreadthInputX3dInfo info)
        {
            var m = new BreadthInputX3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BreadthInputY3d Select(BreadthInputY3dInfo info)
        {
            var m = new BreadthInputY3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BreadthInputY3d Get(BreadthInputY3dInfo info)
        {
            var m = new BreadthInputY3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BreadthInputZ3d Select(BreadthInputZ3dInfo info)
        {
            var m = new BreadthInputZ3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BreadthInputZ3d Get(BreadthInputZ3dInfo info)
        {
            var m = new BreadthInputZ3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BreadthOutputX3d Select(BreadthOutputX3dInfo info)
        {
            var m = new BreadthOutputX3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BreadthOutputX3d Get(BreadthOutputX3dInfo info)
        {
            var m = new BreadthOutputX3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BreadthOutputY3d Select(BreadthOutputY3dInfo info)
        {
            var m = new BreadthOutputY3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BreadthOutputY3d Get(BreadthOutputY3dInfo info)
        {
            var m = new BreadthOutputY3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.BreadthOutputZ3d Select(BreadthOutputZ3dInfo info)
        {
            var m = new BreadthOutputZ3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public BreadthOutputZ3d Get(BreadthOutputZ3dInfo info)
        {
            var m = new BreadthOutputZ3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// The 3d thickness input and output coordinates follow the same per-axis split as breadth,
        /// and are independent of Thickness3d itself.
        /// </summary>
        public Measurements.ThicknessInputX3d Select(ThicknessInputX3dInfo info)
        {
            var m = new ThicknessInputX3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ThicknessInputX3d Get(ThicknessInputX3dInfo info)
        {
            var m = new ThicknessInputX3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ThicknessInputY3d Select(ThicknessInputY3dInfo info)
        {
            var m = new ThicknessInputY3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ThicknessInputY3d Get(ThicknessInputY3dInfo info)
        {
            var m = new ThicknessInputY3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ThicknessInputZ3d Select(ThicknessInputZ3dInfo info)
        {
            var m = new ThicknessInputZ3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ThicknessInputZ3d Get(ThicknessInputZ3dInfo info)
        {
            var m = new ThicknessInputZ3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ThicknessOutputX3d Select(ThicknessOutputX3dInfo info)
        {
            var m = new ThicknessOutputX3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ThicknessOutputX3d Get(ThicknessOutputX3dInfo info)
        {
            var m = new ThicknessOutputX3d(m_dic);
            m.InitArray();
            return m;
        }

        public Measurements.ThicknessOutputY3d Select(ThicknessOutputY3dInfo info)
        {
            var m = new ThicknessOutputY3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        public ThicknessOutputY3d Get(ThicknessOutputY3dInfo info)
        {
            var m = new ThicknessOutputY3d(m_dic);
            m.InitArray();
            return m;
        }

        /// <summary>
        /// Like every typed Select above, this returns a wrapper with InitArray not yet called;
        /// reading values needs the Get overload below or Measurements().
        /// </summary>
        public Measurements.ThicknessOutputZ3d Select(ThicknessOutputZ3dInfo info)
        {
            var m = new ThicknessOutputZ3d(m_dic);
            WrappingProxy.CVpDynamicDictionary_RequestEntry(m_dic, info.name);
            return m;
        }

        /// <summary>
        /// Like every typed Get, this makes no native request and ignores info; the result is a
        /// fresh wrapper whose InitArray has run against the current m_dic.
        /// </summary>
        public ThicknessOutputZ3d Get(ThicknessOutputZ3dInfo info)
        {
            var m = new ThicknessOutputZ3d(m_dic);
            m.InitArray();
            return m;
        }
    }
}
