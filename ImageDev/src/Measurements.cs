/*
 * Wraps measurement results, reached through IntPtr handles, in typed C# classes, and keeps a
 * registry of custom measurement definitions. Each wrapper passes its handle to the Measurement
 * base class and reports a fixed name (CustomMeasurement's name comes from SetName instead). Its
 * Value method calls InitArray, widens its int arguments into a long index of one, two or three
 * parts (label, then direction, then channel), and reads one element of m_array with
 * WrappingProxy.CVpArray_GetValueAsDouble or CVpArray_GetValueAsInt. Every fixed-name wrapper then
 * checks CVpError_Failed and turns a reported failure into an ArgumentException carrying
 * Data.GetLastError(). CustomMeasurementInfoManager holds a static, lazily created dictionary of
 * CustomMeasurementInfo keyed by name, where adding an existing name replaces its entry.
 */
using System;
using System.Collections.Generic;
using ImageDev;

namespace ImageDev
{
  /// <summary>
  /// Has no fields or methods of its own and only scopes the nested types, so outside code names
  /// them as Measurements.PixelCount, Measurements.CustomMeasurement and so on.
  /// </summary>
  public class Measurements
  {
    /// <summary>
    /// Wrapper whose reported name is set at run time through SetName rather than fixed in code.
    /// Its values are read by a single label index from the base class's m_array, like the
    /// one-index fixed-name wrappers.
    /// </summary>
    public class CustomMeasurement : Measurement
    {
      /// <summary>
      /// Backing store for Name(). No constructor here assigns it, so it stays null until SetName
      /// or other code in this assembly sets it, because the field is internal.
      /// </summary>
      internal string    m_name;

      /// <summary>
      /// Passes the handle straight to Measurement. The name is not known at construction, so call
      /// SetName before relying on Name().
      /// </summary>
      public CustomMeasurement(IntPtr obj) : base(obj) { }

      /// <summary>
      /// Returns m_name exactly as stored, null included; no fallback name is supplied.
      /// </summary>
      public override string Name() => m_name;

      public override string PhysDim() => "";

      /// <summary>
      /// Reads one element chosen by label, which defaults to 0, so Value() reads element {0}. It
      /// calls InitArray before m_array is passed on, in the same order every wrapper in this file
      /// uses. The getter's result is returned as is; this method makes no CVpError_Failed query.
      /// </summary>
      public double Value(int label = 0)
      {
        InitArray();
        // The int label widens to long because the getter takes a long[] index; for example
        // Value(5) passes {5}. No range check is made here.
        long[] idx = new long[] { label };
        return WrappingProxy.CVpArray_GetValueAsDouble(m_array, idx, true);
      }

      /// <summary>
      /// Overwrites the name outright. No check is made, so null or a name already used elsewhere
      /// is accepted, and no CustomMeasurementInfoManager entry is created or changed.
      /// </summary>
      public void SetName(string name)
      {
        m_name = name;
      }
    }

    /// <summary>
    /// Static, process-wide registry of CustomMeasurementInfo objects keyed by name. All four
    /// public methods go through CustomMeasurementInfoCollection, so the dictionary exists before
    /// first use whichever method runs first.
    /// </summary>
    internal class CustomMeasurementInfoManager
          {
        /// <summary>
        /// Starts null and is filled in by the CustomMeasurementInfoCollection getter on first
        /// access. No code here sets it back to null, so entries persist until
        /// RemoveCustomMeasurementInfo or a replacing Add drops them.
        /// </summary>
        static Dictionary<string, CustomMeasurementInfo> m_allCustomMsrInfo = null;

        /// <summary>
        /// Add a new custom measurement. If a measurement with the same name
        /// exists, this measurement is replaced by the new one.
        /// </summary>
        public static CustomMeasurementInfo AddCustomMeasurementInfo(string name, string formula, string description)
        {
          // Read once into a local, so the existence check, removal, insertion and final lookup
          // all act on one dictionary instance. Keys use the default string comparer, which is
          // case-sensitive, so "Area" and "area" are separate entries. A null name makes
          // ContainsKey throw ArgumentNullException.
          Dictionary<string, CustomMeasurementInfo> msrInfo = CustomMeasurementInfoCollection;
          // if a custom measurement with the same name exist, remove it from the collection
          // so that it can be replace
          if (msrInfo.ContainsKey(name))
          {
            // Removing first is required because Dictionary.Add throws ArgumentException on an
            // existing key; after this step Add always finds the key free. Example: Add("m", f1,
            // d1) then Add("m", f2, d2) leaves one entry holding f2 and d2.
            msrInfo.Remove(name);
          }
          // add or replace custom measurement by the new one
          msrInfo.Add(name, new CustomMeasurementInfo(name, formula, description));
          // Reads the entry back by key instead of keeping the new object in a local. The result
          // is the object just stored, so a caller holding it sees the same instance that
          // GetCustomMeasurementInfo returns until it is replaced or removed.
          return msrInfo[name];
        }

        /// <summary>
        /// Remove a custom measurement from the collection.
        /// </summary>
        /// <param name="name">name of the custom measurement</param>
        public static void RemoveCustomMeasurementInfo(string name)
        {
          // Dictionary.Remove returns false for an unknown name and that result is dropped, so
          // removing a missing entry silently does nothing. A null name throws
          // ArgumentNullException.
          CustomMeasurementInfoCollection.Remove(name);
        }

        /// <summary>
        /// Get a custom measurement 
        /// </summary>
        /// <param name="name">name of the custom measurement</param>
        /// <returns>null if the measurement was not found otherwise the measurement</returns>
        public static CustomMeasurementInfo GetCustomMeasurementInfo(string name)
        {
          // Fetched once into a local so that the lookup below and the collection it reads are the
          // same instance.
          Dictionary<string, CustomMeasurementInfo> msrInfo = CustomMeasurementInfoCollection;
          CustomMeasurementInfo value;
          // TryGetValue makes a miss cost one lookup and yield null, instead of the
          // KeyNotFoundException the indexer would throw.
          if (msrInfo.TryGetValue(name, out value))
          {
            return value;
          }
          // Reached only when the name is absent. AddCustomMeasurementInfo always stores a newly
          // built object, so a null here means the name is missing, never a stored null.
          return null;
        }

        /// <summary>
        /// Reports whether a name is registered now. The dictionary is static, so the answer
        /// reflects every earlier Add and Remove in the process. A null name throws
        /// ArgumentNullException.
        /// </summary>
        public static bool Exists(string name)
        {
          return CustomMeasurementInfoCollection.ContainsKey(name);
        }
        
        /// <summary>
        /// Returns a reference to the static field itself, after making sure it is non-null. Being
        /// private and static, it is reachable only from this class, and each public method goes
        /// through it.
        /// </summary>
        static ref Dictionary<string, CustomMeasurementInfo> CustomMeasurementInfoCollection
        {
          get
          {
            // Lazy creation: the first access from any method allocates an empty dictionary, and
            // later calls skip this branch.
            if (m_allCustomMsrInfo == null)
            {
              m_allCustomMsrInfo = new Dictionary<string, CustomMeasurementInfo>();
            }
            // Returns by ref, so the caller works with the field's current dictionary rather than
            // a snapshot taken earlier.
            return ref m_allCustomMsrInfo;
          }
        }
      };

    /// <summary>
    /// Fixed-name wrapper: Name() returns "Anisotropy", the same text as the class name, and Value
    /// reads one double per label. The same one-label shape repeats in many classes below.
    /// </summary>
    public sealed class Anisotropy : Measurement
{
        /// <summary>
        /// Hands the handle to Measurement and adds no state of its own, so an instance depends
        /// entirely on that handle.
        /// </summary>
        public Anisotropy(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Anisotropy";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads the double stored for one label; Value() reads label 0 and Value(3) reads {3}. The
        /// steps below set the order shared by every fixed-name wrapper: prepare, index, read, then
        /// check for failure.
        /// </summary>
        public double Value(int label = 0)
        {
            // Runs before m_array is used on the next lines; every Value method in this file calls
            // it first.
            InitArray();
            // The getter takes a long[] index, so the int label is widened and wrapped in a
            // one-element array. No bounds check happens in C#.
            long[] index = new long[] { label };

            // The read is followed immediately by the failure check, so a bad index or handle
            // surfaces as an exception instead of the returned value.
            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            // When CVpError_Failed reports a failure, the value just read is dropped and the text
            // from Data.GetLastError() becomes the ArgumentException message.
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Area2d", matching the class name. Value takes only a label and returns a
    /// double.
    /// </summary>
    public sealed class Area2d : Measurement
{
        public Area2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Area2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read as Anisotropy.Value: InitArray, index {label}, read as double,
        /// then ArgumentException with Data.GetLastError() text if CVpError_Failed. Value(2) reads
        /// {2}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Wrapper reporting the name "Area3d"; one double per label, with no direction or channel
    /// index.
    /// </summary>
    public sealed class Area3d : Measurement
{
        public Area3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Area3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Widens label into the index {label}; for example Value(1) reads {1}. If the error state
        /// reports failure after the read, an ArgumentException carrying the last error text is
        /// thrown instead of a result.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BarycenterX", the class name. BarycenterY and BarycenterZ below share its
    /// one-label, double-valued shape.
    /// </summary>
    public sealed class BarycenterX : Measurement
{
        public BarycenterX(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BarycenterX";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads element {label} as double after InitArray. Omitting the argument reads label 0,
        /// and a reported failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BarycenterY"; Value takes one label and returns a double.
    /// </summary>
    public sealed class BarycenterY : Measurement
{
        public BarycenterY(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BarycenterY";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index is {label}, so Value(4) reads {4}. The CVpError_Failed check follows the read and
        /// throws ArgumentException with Data.GetLastError() on failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BarycenterZ", matching the class name; one double per label.
    /// </summary>
    public sealed class BarycenterZ : Measurement
{
        public BarycenterZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BarycenterZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as BarycenterX.Value: InitArray, one-element long index, double read, failure
        /// check that throws ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BorderDistance2d". Value reads one double per label.
    /// </summary>
    public sealed class BorderDistance2d : Measurement
{
        public BorderDistance2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BorderDistance2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Widens label to long and reads {label}; Value() reads {0}. No range check is made before
        /// the call, so an unusable index shows up only through the failure check.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BorderPixelCount". Unlike BoundaryPixelCount below, its Value returns double
    /// via CVpArray_GetValueAsDouble.
    /// </summary>
    public sealed class BorderPixelCount : Measurement
{
        public BorderPixelCount(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BorderPixelCount";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double even though the name suggests a count, so callers needing an
        /// integer must convert it themselves. A reported failure throws ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BoundaryPixelCount". Value returns long, read through CVpArray_GetValueAsInt
    /// rather than the double getter.
    /// </summary>
    public sealed class BoundaryPixelCount : Measurement
{
        public BoundaryPixelCount(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BoundaryPixelCount";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} with CVpArray_GetValueAsInt and returns it as long; Value(6) reads {6}.
        /// The same CVpError_Failed check follows and throws ArgumentException with
        /// Data.GetLastError() text.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BoundingBoxDX". It is one of six BoundingBox wrappers below, all reading one
    /// double per label.
    /// </summary>
    public sealed class BoundingBoxDX : Measurement
{
        public BoundingBoxDX(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BoundingBoxDX";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, then failure check. Value() returns the element for label 0.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BoundingBoxDY", matching the class name; one-label double wrapper.
    /// </summary>
    public sealed class BoundingBoxDY : Measurement
{
        public BoundingBoxDY(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BoundingBoxDY";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same steps as BoundingBoxDX.Value. Value(9) reads {9}, and a flagged failure becomes an
        /// ArgumentException instead of a return value.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BoundingBoxDZ"; Value reads a double by label only.
    /// </summary>
    public sealed class BoundingBoxDZ : Measurement
{
        public BoundingBoxDZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BoundingBoxDZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray runs first, then {label} is read as double. CVpError_Failed is checked before
        /// returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BoundingBoxOX", the class name; one double per label.
    /// </summary>
    public sealed class BoundingBoxOX : Measurement
{
        public BoundingBoxOX(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BoundingBoxOX";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads element {label}; for example Value(2) reads {2}. On a reported failure the
        /// Data.GetLastError() text is thrown as ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BoundingBoxOY"; same one-label double shape as BoundingBoxOX.
    /// </summary>
    public sealed class BoundingBoxOY : Measurement
{
        public BoundingBoxOY(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BoundingBoxOY";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Widens label into a one-element long index and reads a double. The failure check follows
        /// the read.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BoundingBoxOZ"; one-label double wrapper.
    /// </summary>
    public sealed class BoundingBoxOZ : Measurement
{
        public BoundingBoxOZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BoundingBoxOZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same read-then-check order as the other BoundingBox wrappers; Value() reads label 0.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Breadth2d"; Value takes a label and returns a double.
    /// </summary>
    public sealed class Breadth2d : Measurement
{
        public Breadth2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Breadth2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, read as double after InitArray. A failure reported by CVpError_Failed
        /// throws ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Breadth3d", matching the class name. The Breadth*3d wrappers below share its
    /// one-label shape.
    /// </summary>
    public sealed class Breadth3d : Measurement
{
        public Breadth3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Breadth3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double; Value(5) reads {5}. The error state is checked before the value
        /// is returned.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BreadthInputX3d"; one double per label.
    /// </summary>
    public sealed class BreadthInputX3d : Measurement
{
        public BreadthInputX3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BreadthInputX3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as Breadth3d.Value: InitArray, {label}, double read, ArgumentException on a
        /// reported failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BreadthInputY3d"; one-label double wrapper.
    /// </summary>
    public sealed class BreadthInputY3d : Measurement
{
        public BreadthInputY3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BreadthInputY3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; omitting the argument reads label 0. A failure reported after the read is
        /// thrown with the last error text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BreadthInputZ3d", matching the class name.
    /// </summary>
    public sealed class BreadthInputZ3d : Measurement
{
        public BreadthInputZ3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BreadthInputZ3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Widens label and reads a single double. The CVpError_Failed check turns a failure into
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BreadthOrientationPhi3d"; Value reads one double per label.
    /// </summary>
    public sealed class BreadthOrientationPhi3d : Measurement
{
        public BreadthOrientationPhi3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BreadthOrientationPhi3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, failure check. Value(1) reads {1}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BreadthOrientationTheta3d"; same single-label shape as the Phi wrapper above.
    /// </summary>
    public sealed class BreadthOrientationTheta3d : Measurement
{
        public BreadthOrientationTheta3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BreadthOrientationTheta3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, then {label} read as double; a reported failure raises ArgumentException with
        /// Data.GetLastError().
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BreadthOutputX3d"; one-label double wrapper.
    /// </summary>
    public sealed class BreadthOutputX3d : Measurement
{
        public BreadthOutputX3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BreadthOutputX3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; Value() gives label 0. The error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "BreadthOutputY3d", matching the class name.
    /// </summary>
    public sealed class BreadthOutputY3d : Measurement
{
        public BreadthOutputY3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BreadthOutputY3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same steps as BreadthOutputX3d.Value; Value(8) reads {8}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "BreadthOutputZ3d"; one double per label.
    /// </summary>
    public sealed class BreadthOutputZ3d : Measurement
{
        public BreadthOutputZ3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "BreadthOutputZ3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// One-element long index from label, double read, then ArgumentException if
        /// CVpError_Failed reports failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "ConvexArea2d"; Value takes only a label.
    /// </summary>
    public sealed class ConvexArea2d : Measurement
{
        public ConvexArea2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ConvexArea2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double after InitArray; a flagged failure becomes an ArgumentException
        /// carrying the last error text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "ConvexPerimeter2d", the class name; one-label double wrapper.
    /// </summary>
    public sealed class ConvexPerimeter2d : Measurement
{
        public ConvexPerimeter2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ConvexPerimeter2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; Value(3) reads {3}. The failure check follows the read.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceAsm". Its Value uses a three-part index (label, direction,
    /// channel), unlike the Mean, Range and Stddev variants below, which take (label, channel).
    /// </summary>
    public sealed class CooccurrenceAsm : Measurement
{
        public CooccurrenceAsm(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceAsm";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// All three arguments default to 0, so Value() reads {0, 0, 0}. Order matters: Value(2, 1,
        /// 0) reads {2, 1, 0}, while Value(2, 0, 1) reads a different element.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            // Each int widens to long in the order label, direction, channel; swapping arguments
            // silently reads a different element, since no range check is made here.
            long[] index = new long[] { label, direction, channel };

            // Same read as the one-label wrappers, only with a longer index; the failure check
            // below still decides whether a value is returned.
            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceCon"; three-part index of label, direction and channel.
    /// </summary>
    public sealed class CooccurrenceCon : Measurement
{
        public CooccurrenceCon(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceCon";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, direction, channel}; Value(1, 2) leaves channel at 0 and reads {1, 2, 0}.
        /// A reported failure throws ArgumentException.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceCor", matching the class name; three-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceCor : Measurement
{
        public CooccurrenceCor(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceCor";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as CooccurrenceAsm.Value: InitArray, three-element long index, double read,
        /// failure check.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceDen"; Value takes label, direction and channel.
    /// </summary>
    public sealed class CooccurrenceDen : Measurement
{
        public CooccurrenceDen(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceDen";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index order is label, direction, channel; Value(0, 3, 1) reads {0, 3, 1}. A failure
        /// flagged after the read is thrown with Data.GetLastError() text.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceDirX"; it reads by label, direction and channel like the other
    /// three-index co-occurrence wrappers.
    /// </summary>
    public sealed class CooccurrenceDirX : Measurement
{
        public CooccurrenceDirX(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceDirX";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, direction, channel} and reads a double; Value() reads {0, 0, 0}.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceDirY", matching the class name.
    /// </summary>
    public sealed class CooccurrenceDirY : Measurement
{
        public CooccurrenceDirY(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceDirY";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same three-part read as CooccurrenceDirX.Value; a reported failure becomes an
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceDva"; three-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceDva : Measurement
{
        public CooccurrenceDva(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceDva";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, direction, channel}; Value(4, 1) reads {4, 1, 0}. The CVpError_Failed
        /// check runs before returning.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceEnt"; Value takes label, direction and channel.
    /// </summary>
    public sealed class CooccurrenceEnt : Measurement
{
        public CooccurrenceEnt(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceEnt";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, three-element index, double read, then ArgumentException on a reported
        /// failure.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceIc1", matching the class name; three-index wrapper.
    /// </summary>
    public sealed class CooccurrenceIc1 : Measurement
{
        public CooccurrenceIc1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceIc1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index order label, direction, channel, each defaulting to 0. The last error text is
        /// thrown if the read is flagged as failed.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceIc2"; same three-part index as CooccurrenceIc1.
    /// </summary>
    public sealed class CooccurrenceIc2 : Measurement
{
        public CooccurrenceIc2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceIc2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, direction, channel} as double; Value(1, 1, 1) reads {1, 1, 1}.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceIdm"; three-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceIdm : Measurement
{
        public CooccurrenceIdm(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceIdm";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other three-index co-occurrence reads; the failure check follows the
        /// read.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceMeanAsm". Its Value has no direction argument: the index is
    /// (label, channel).
    /// </summary>
    public sealed class CooccurrenceMeanAsm : Measurement
{
        public CooccurrenceMeanAsm(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanAsm";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, channel}; Value(3, 1) reads {3, 1}. The second argument is the channel,
        /// not a direction, so passing a direction here would read the wrong element.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            // Two-element long index in label-then-channel order; Value() reads {0, 0}.
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceMeanCon"; two-part index of label and channel.
    /// </summary>
    public sealed class CooccurrenceMeanCon : Measurement
{
        public CooccurrenceMeanCon(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanCon";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double after InitArray; a reported failure throws
        /// ArgumentException with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceMeanCor", matching the class name; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceMeanCor : Measurement
{
        public CooccurrenceMeanCor(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanCor";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read as CooccurrenceMeanAsm.Value; Value(2) leaves channel at 0 and reads
        /// {2, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceMeanDen"; Value takes label and channel.
    /// </summary>
    public sealed class CooccurrenceMeanDen : Measurement
{
        public CooccurrenceMeanDen(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanDen";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}, double read, failure check before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceMeanDva"; two-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceMeanDva : Measurement
{
        public CooccurrenceMeanDva(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanDva";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; Value(0, 2) reads {0, 2}. A failure flagged after the read
        /// becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceMeanEnt", matching the class name.
    /// </summary>
    public sealed class CooccurrenceMeanEnt : Measurement
{
        public CooccurrenceMeanEnt(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanEnt";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, two-element long index, double read, then the CVpError_Failed check.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceMeanIc1"; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceMeanIc1 : Measurement
{
        public CooccurrenceMeanIc1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanIc1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} with both defaulting to 0; a reported failure raises
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceMeanIc2"; same two-part index as CooccurrenceMeanIc1.
    /// </summary>
    public sealed class CooccurrenceMeanIc2 : Measurement
{
        public CooccurrenceMeanIc2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanIc2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other Mean reads; Value(5, 1) reads {5, 1}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceMeanIdm"; two-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceMeanIdm : Measurement
{
        public CooccurrenceMeanIdm(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanIdm";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; the last error text is thrown if CVpError_Failed reports
        /// failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceMeanSav", matching the class name.
    /// </summary>
    public sealed class CooccurrenceMeanSav : Measurement
{
        public CooccurrenceMeanSav(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanSav";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceMeanSen"; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceMeanSen : Measurement
{
        public CooccurrenceMeanSen(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanSen";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; a failure reported after the read is thrown as ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceMeanSsv"; Value takes label and channel.
    /// </summary>
    public sealed class CooccurrenceMeanSsv : Measurement
{
        public CooccurrenceMeanSsv(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanSsv";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; Value(1, 3) reads {1, 3}. The failure check runs before
        /// returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceMeanSva", the last Mean wrapper; two-index double.
    /// </summary>
    public sealed class CooccurrenceMeanSva : Measurement
{
        public CooccurrenceMeanSva(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceMeanSva";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrencePixelCount". It uses the three-part (label, direction, channel)
    /// index and returns double, not long, despite the count in its name.
    /// </summary>
    public sealed class CooccurrencePixelCount : Measurement
{
        public CooccurrencePixelCount(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrencePixelCount";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, direction, channel} through the double getter; Value(2, 1) reads {2, 1,
        /// 0}. Callers wanting an integer must convert the result.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceRangeAsm". Like the Mean variants, it has no direction argument:
    /// the index is (label, channel).
    /// </summary>
    public sealed class CooccurrenceRangeAsm : Measurement
{
        public CooccurrenceRangeAsm(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeAsm";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, channel} and reads a double; Value(4, 0) reads {4, 0}. A failure flagged
        /// by CVpError_Failed is thrown as ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceRangeCon"; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceRangeCon : Measurement
{
        public CooccurrenceRangeCon(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeCon";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read as CooccurrenceRangeAsm.Value; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceRangeCor", matching the class name.
    /// </summary>
    public sealed class CooccurrenceRangeCor : Measurement
{
        public CooccurrenceRangeCor(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeCor";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; the second argument is a channel, not a direction.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceRangeDen"; two-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceRangeDen : Measurement
{
        public CooccurrenceRangeDen(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeDen";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, two-element long index, double read, failure check.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceRangeDva"; Value takes label and channel.
    /// </summary>
    public sealed class CooccurrenceRangeDva : Measurement
{
        public CooccurrenceRangeDva(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeDva";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; Value(1, 2) reads {1, 2}. The last error text is thrown on a
        /// reported failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceRangeEnt", matching the class name.
    /// </summary>
    public sealed class CooccurrenceRangeEnt : Measurement
{
        public CooccurrenceRangeEnt(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeEnt";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other Range reads; a flagged failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceRangeIc1"; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceRangeIc1 : Measurement
{
        public CooccurrenceRangeIc1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeIc1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}, both defaulting to 0; the read is checked before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceRangeIc2"; same two-part index as CooccurrenceRangeIc1.
    /// </summary>
    public sealed class CooccurrenceRangeIc2 : Measurement
{
        public CooccurrenceRangeIc2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeIc2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double; Value(3) reads {3, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceRangeIdm"; two-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceRangeIdm : Measurement
{
        public CooccurrenceRangeIdm(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeIdm";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, ArgumentException if CVpError_Failed reports
        /// failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceRangeSav", matching the class name.
    /// </summary>
    public sealed class CooccurrenceRangeSav : Measurement
{
        public CooccurrenceRangeSav(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeSav";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; Value(0, 1) reads {0, 1}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceRangeSen"; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceRangeSen : Measurement
{
        public CooccurrenceRangeSen(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeSen";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; a failure reported after the read is thrown with
        /// Data.GetLastError() text.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceRangeSsv"; Value takes label and channel.
    /// </summary>
    public sealed class CooccurrenceRangeSsv : Measurement
{
        public CooccurrenceRangeSsv(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeSsv";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double after InitArray; the error state is checked before
        /// returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceRangeSva", the last Range wrapper; two-index double.
    /// </summary>
    public sealed class CooccurrenceRangeSva : Measurement
{
        public CooccurrenceRangeSva(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceRangeSva";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other Range reads; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceSav". Back to the three-part (label, direction, channel) index
    /// used by CooccurrenceAsm.
    /// </summary>
    public sealed class CooccurrenceSav : Measurement
{
        public CooccurrenceSav(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceSav";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, direction, channel}; Value(1, 0, 2) reads {1, 0, 2}. A reported failure
        /// throws ArgumentException.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceSen"; three-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceSen : Measurement
{
        public CooccurrenceSen(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceSen";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same three-part read as CooccurrenceSav.Value; all arguments default to 0.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceSsv", matching the class name; label, direction and channel
    /// index.
    /// </summary>
    public sealed class CooccurrenceSsv : Measurement
{
        public CooccurrenceSsv(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceSsv";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index order label, direction, channel; the failure check follows the read and throws the
        /// last error text.
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceStddevAsm". Like the Mean and Range variants, its index is
    /// (label, channel) with no direction.
    /// </summary>
    public sealed class CooccurrenceStddevAsm : Measurement
{
        public CooccurrenceStddevAsm(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevAsm";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, channel}; Value(2, 1) reads {2, 1}. A failure flagged after the read
        /// becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceStddevCon"; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceStddevCon : Measurement
{
        public CooccurrenceStddevCon(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevCon";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read as CooccurrenceStddevAsm.Value; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceStddevCor", matching the class name.
    /// </summary>
    public sealed class CooccurrenceStddevCor : Measurement
{
        public CooccurrenceStddevCor(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevCor";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}, double read, failure check before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceStddevDen"; two-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceStddevDen : Measurement
{
        public CooccurrenceStddevDen(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevDen";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; the second argument selects the channel.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceStddevDva"; Value takes label and channel.
    /// </summary>
    public sealed class CooccurrenceStddevDva : Measurement
{
        public CooccurrenceStddevDva(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevDva";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, two-element long index, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceStddevEnt", matching the class name.
    /// </summary>
    public sealed class CooccurrenceStddevEnt : Measurement
{
        public CooccurrenceStddevEnt(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevEnt";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other Stddev reads; Value(4) reads {4, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceStddevIc1"; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceStddevIc1 : Measurement
{
        public CooccurrenceStddevIc1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevIc1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; the last error text is thrown if CVpError_Failed reports
        /// failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceStddevIc2"; same two-part index as CooccurrenceStddevIc1.
    /// </summary>
    public sealed class CooccurrenceStddevIc2 : Measurement
{
        public CooccurrenceStddevIc2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevIc2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double; Value(1, 1) reads {1, 1}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceStddevIdm"; two-index double wrapper.
    /// </summary>
    public sealed class CooccurrenceStddevIdm : Measurement
{
        public CooccurrenceStddevIdm(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevIdm";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; a failure reported after the read becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceStddevSav", matching the class name.
    /// </summary>
    public sealed class CooccurrenceStddevSav : Measurement
{
        public CooccurrenceStddevSav(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevSav";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}, both defaulting to 0; the read is checked before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceStddevSen"; label-and-channel wrapper.
    /// </summary>
    public sealed class CooccurrenceStddevSen : Measurement
{
        public CooccurrenceStddevSen(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevSen";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; Value(0, 2) reads {0, 2}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CooccurrenceStddevSsv"; Value takes label and channel.
    /// </summary>
    public sealed class CooccurrenceStddevSsv : Measurement
{
        public CooccurrenceStddevSsv(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevSsv";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, then the CVpError_Failed check.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceStddevSva", the last Stddev wrapper; two-index double.
    /// </summary>
    public sealed class CooccurrenceStddevSva : Measurement
{
        public CooccurrenceStddevSva(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceStddevSva";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other Stddev reads; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "CooccurrenceSva". It uses the three-part (label, direction, channel) index
    /// like CooccurrenceSav.
    /// </summary>
    public sealed class CooccurrenceSva : Measurement
{
        public CooccurrenceSva(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CooccurrenceSva";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, direction, channel}; Value(3, 2) reads {3, 2, 0}. A flagged failure throws
        /// ArgumentException with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int direction = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "CroftonPerimeter2d"; back to the one-label double shape.
    /// </summary>
    public sealed class CroftonPerimeter2d : Measurement
{
        public CroftonPerimeter2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "CroftonPerimeter2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read after InitArray; Value(2) reads {2}. A reported failure
        /// throws ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Eccentricity2d", matching the class name; one double per label.
    /// </summary>
    public sealed class Eccentricity2d : Measurement
{
        public Eccentricity2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eccentricity2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read as Anisotropy.Value; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Eigenvalue1"; Eigenvalue2 and Eigenvalue3 below share its one-label shape.
    /// </summary>
    public sealed class Eigenvalue1 : Measurement
{
        public Eigenvalue1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvalue1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double; the failure check follows and throws the last error text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Eigenvalue2"; one-label double wrapper.
    /// </summary>
    public sealed class Eigenvalue2 : Measurement
{
        public Eigenvalue2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvalue2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; Value(5) reads {5}. The error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Eigenvalue3", matching the class name.
    /// </summary>
    public sealed class Eigenvalue3 : Measurement
{
        public Eigenvalue3(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvalue3";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, one-element long index, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Eigenvector1X"; the nine Eigenvector wrappers that follow all read one
    /// double per label.
    /// </summary>
    public sealed class Eigenvector1X : Measurement
{
        public Eigenvector1X(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector1X";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; omitting the argument reads label 0. A flagged failure is thrown as
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Eigenvector1Y"; one-label double wrapper.
    /// </summary>
    public sealed class Eigenvector1Y : Measurement
{
        public Eigenvector1Y(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector1Y";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as Eigenvector1X.Value; Value(1) reads {1}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Eigenvector1Z", matching the class name.
    /// </summary>
    public sealed class Eigenvector1Z : Measurement
{
        public Eigenvector1Z(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector1Z";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, CVpError_Failed check before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Eigenvector2X"; one double per label.
    /// </summary>
    public sealed class Eigenvector2X : Measurement
{
        public Eigenvector2X(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector2X";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} after InitArray; a reported failure raises ArgumentException with
        /// Data.GetLastError().
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Eigenvector2Y"; one-label double wrapper.
    /// </summary>
    public sealed class Eigenvector2Y : Measurement
{
        public Eigenvector2Y(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector2Y";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; Value(3) reads {3}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Eigenvector2Z", matching the class name.
    /// </summary>
    public sealed class Eigenvector2Z : Measurement
{
        public Eigenvector2Z(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector2Z";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; the last error text is thrown if the read is flagged as failed.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Eigenvector3X"; one double per label.
    /// </summary>
    public sealed class Eigenvector3X : Measurement
{
        public Eigenvector3X(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector3X";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, failure check; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Eigenvector3Y"; one-label double wrapper.
    /// </summary>
    public sealed class Eigenvector3Y : Measurement
{
        public Eigenvector3Y(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector3Y";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other Eigenvector reads; a reported failure becomes an
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Eigenvector3Z", the last Eigenvector wrapper.
    /// </summary>
    public sealed class Eigenvector3Z : Measurement
{
        public Eigenvector3Z(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Eigenvector3Z";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; Value(6) reads {6}. The error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Elongation", matching the class name; one double per label.
    /// </summary>
    public sealed class Elongation : Measurement
{
        public Elongation(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Elongation";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read after InitArray; a flagged failure throws ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "EnclosingCircleDifference2d"; one-label double wrapper.
    /// </summary>
    public sealed class EnclosingCircleDifference2d : Measurement
{
        public EnclosingCircleDifference2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "EnclosingCircleDifference2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; Value(2) reads {2}, and a reported failure raises the last error
        /// text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "EnclosingEllipseDifference2d", matching the class name.
    /// </summary>
    public sealed class EnclosingEllipseDifference2d : Measurement
{
        public EnclosingEllipseDifference2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "EnclosingEllipseDifference2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double; the CVpError_Failed check follows the read.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "EquivalentDiameter"; one double per label.
    /// </summary>
    public sealed class EquivalentDiameter : Measurement
{
        public EquivalentDiameter(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "EquivalentDiameter";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, one-element index, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Euler2d". Value returns long via CVpArray_GetValueAsInt, while Euler3d below
    /// returns double.
    /// </summary>
    public sealed class Euler2d : Measurement
{
        public Euler2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Euler2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} with the integer getter; Value(4) reads {4} and returns it as long. A
        /// reported failure throws ArgumentException instead.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Euler3d". Unlike Euler2d, Value goes through CVpArray_GetValueAsDouble and
    /// returns double.
    /// </summary>
    public sealed class Euler3d : Measurement
{
        public Euler3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Euler3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double; code moving between Euler2d and Euler3d must allow for the
        /// different return types.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "ExtentMax1"; the six Extent wrappers below share this one-label double
    /// shape.
    /// </summary>
    public sealed class ExtentMax1 : Measurement
{
        public ExtentMax1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ExtentMax1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, failure check; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "ExtentMax2", matching the class name.
    /// </summary>
    public sealed class ExtentMax2 : Measurement
{
        public ExtentMax2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ExtentMax2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as ExtentMax1.Value; Value(1) reads {1}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "ExtentMax3"; one-label double wrapper.
    /// </summary>
    public sealed class ExtentMax3 : Measurement
{
        public ExtentMax3(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ExtentMax3";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} after InitArray; a reported failure raises ArgumentException with the last
        /// error text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "ExtentMin1"; one double per label.
    /// </summary>
    public sealed class ExtentMin1 : Measurement
{
        public ExtentMin1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ExtentMin1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "ExtentMin2", matching the class name.
    /// </summary>
    public sealed class ExtentMin2 : Measurement
{
        public ExtentMin2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ExtentMin2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; Value(3) reads {3}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "ExtentMin3"; one-label double wrapper.
    /// </summary>
    public sealed class ExtentMin3 : Measurement
{
        public ExtentMin3(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ExtentMin3";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, ArgumentException if CVpError_Failed reports failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretDiameter2d". Its Value takes label and direction, a two-part index with
    /// no channel.
    /// </summary>
    public sealed class FeretDiameter2d : Measurement
{
        public FeretDiameter2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretDiameter2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, direction}; Value(2, 5) reads {2, 5}. The second argument here is a
        /// direction, unlike the (label, channel) wrappers.
        /// </summary>
        public double Value(int label = 0, int direction = 0)
        {
            InitArray();
            // Label first, then direction; both default to 0, so Value() reads {0, 0}.
            long[] index = new long[] { label, direction };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretInputX2d"; same (label, direction) index as FeretDiameter2d.
    /// </summary>
    public sealed class FeretInputX2d : Measurement
{
        public FeretInputX2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretInputX2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, direction} as double; a reported failure throws ArgumentException with
        /// Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int direction = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretInputY2d", matching the class name; label-and-direction wrapper.
    /// </summary>
    public sealed class FeretInputY2d : Measurement
{
        public FeretInputY2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretInputY2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read as FeretInputX2d.Value; Value(1, 3) reads {1, 3}.
        /// </summary>
        public double Value(int label = 0, int direction = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMax2d"; back to one label only.
    /// </summary>
    public sealed class FeretMax2d : Measurement
{
        public FeretMax2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMax2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, failure check; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMax3d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretMax3d : Measurement
{
        public FeretMax3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMax3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} after InitArray; Value(7) reads {7}. A flagged failure becomes an
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMaxInputX3d", matching the class name; one double per label.
    /// </summary>
    public sealed class FeretMaxInputX3d : Measurement
{
        public FeretMaxInputX3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxInputX3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMaxInputY3d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretMaxInputY3d : Measurement
{
        public FeretMaxInputY3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxInputY3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; the last error text is thrown on a reported failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMaxInputZ3d"; one double per label.
    /// </summary>
    public sealed class FeretMaxInputZ3d : Measurement
{
        public FeretMaxInputZ3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxInputZ3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, failure check; Value(2) reads {2}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMaxOrientation2d"; one label only, with no direction argument.
    /// </summary>
    public sealed class FeretMaxOrientation2d : Measurement
{
        public FeretMaxOrientation2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxOrientation2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double; a reported failure raises ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMaxOrientationPhi3d", matching the class name.
    /// </summary>
    public sealed class FeretMaxOrientationPhi3d : Measurement
{
        public FeretMaxOrientationPhi3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxOrientationPhi3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label flow; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMaxOrientationTheta3d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretMaxOrientationTheta3d : Measurement
{
        public FeretMaxOrientationTheta3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxOrientationTheta3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, CVpError_Failed check before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMaxOutputX3d"; one double per label.
    /// </summary>
    public sealed class FeretMaxOutputX3d : Measurement
{
        public FeretMaxOutputX3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxOutputX3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; Value(4) reads {4}. A flagged failure throws the last error text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMaxOutputY3d", matching the class name.
    /// </summary>
    public sealed class FeretMaxOutputY3d : Measurement
{
        public FeretMaxOutputY3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxOutputY3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as FeretMaxOutputX3d.Value; a reported failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMaxOutputZ3d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretMaxOutputZ3d : Measurement
{
        public FeretMaxOutputZ3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMaxOutputZ3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, one-element index, double read, then the failure check.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMean2d"; one double per label.
    /// </summary>
    public sealed class FeretMean2d : Measurement
{
        public FeretMean2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMean2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; Value(1) reads {1}. The error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMean3d", matching the class name.
    /// </summary>
    public sealed class FeretMean3d : Measurement
{
        public FeretMean3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMean3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read as FeretMean2d.Value; a flagged failure raises ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMin2d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretMin2d : Measurement
{
        public FeretMin2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMin2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} after InitArray; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMin3d"; one double per label.
    /// </summary>
    public sealed class FeretMin3d : Measurement
{
        public FeretMin3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMin3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, ArgumentException with Data.GetLastError() on a reported
        /// failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMinInputX3d", matching the class name.
    /// </summary>
    public sealed class FeretMinInputX3d : Measurement
{
        public FeretMinInputX3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinInputX3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; Value(3) reads {3}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMinInputY3d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretMinInputY3d : Measurement
{
        public FeretMinInputY3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinInputY3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; the failure check follows the read.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMinInputZ3d"; one double per label.
    /// </summary>
    public sealed class FeretMinInputZ3d : Measurement
{
        public FeretMinInputZ3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinInputZ3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, ArgumentException if CVpError_Failed reports failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMinOrientation2d", matching the class name; label only.
    /// </summary>
    public sealed class FeretMinOrientation2d : Measurement
{
        public FeretMinOrientation2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinOrientation2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; Value(2) reads {2}. A reported failure throws the last error text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMinOrientationPhi3d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretMinOrientationPhi3d : Measurement
{
        public FeretMinOrientationPhi3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinOrientationPhi3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label flow; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMinOrientationTheta3d"; one double per label.
    /// </summary>
    public sealed class FeretMinOrientationTheta3d : Measurement
{
        public FeretMinOrientationTheta3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinOrientationTheta3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double; a flagged failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMinOutputX3d", matching the class name.
    /// </summary>
    public sealed class FeretMinOutputX3d : Measurement
{
        public FeretMinOutputX3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinOutputX3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, failure check; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretMinOutputY3d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretMinOutputY3d : Measurement
{
        public FeretMinOutputY3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinOutputY3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as FeretMinOutputX3d.Value; Value(5) reads {5}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretMinOutputZ3d"; one double per label.
    /// </summary>
    public sealed class FeretMinOutputZ3d : Measurement
{
        public FeretMinOutputZ3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretMinOutputZ3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} after InitArray; a reported failure raises ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretOutputX2d". Like FeretInputX2d, its index is (label, direction).
    /// </summary>
    public sealed class FeretOutputX2d : Measurement
{
        public FeretOutputX2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretOutputX2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, direction}; Value(0, 4) reads {0, 4}. A flagged failure throws
        /// ArgumentException with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int direction = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretOutputY2d", matching the class name; label-and-direction wrapper.
    /// </summary>
    public sealed class FeretOutputY2d : Measurement
{
        public FeretOutputY2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretOutputY2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read as FeretOutputX2d.Value; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int direction = 0)
        {
            InitArray();
            long[] index = new long[] { label, direction };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FeretRatio2d"; one double per label.
    /// </summary>
    public sealed class FeretRatio2d : Measurement
{
        public FeretRatio2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretRatio2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, failure check before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FeretRatio3d"; one-label double wrapper.
    /// </summary>
    public sealed class FeretRatio3d : Measurement
{
        public FeretRatio3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FeretRatio3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; Value(2) reads {2}. A reported failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FirstPointX". Value returns long via CVpArray_GetValueAsInt, as do
    /// FirstPointY and FirstPointZ.
    /// </summary>
    public sealed class FirstPointX : Measurement
{
        public FirstPointX(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FirstPointX";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} with the integer getter and returns it as long; Value(3) reads {3}. A
        /// reported failure throws ArgumentException.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "FirstPointY"; long-valued one-label wrapper.
    /// </summary>
    public sealed class FirstPointY : Measurement
{
        public FirstPointY(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FirstPointY";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same integer read as FirstPointX.Value; the failure check follows and throws the last
        /// error text.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "FirstPointZ", matching the class name; long-valued.
    /// </summary>
    public sealed class FirstPointZ : Measurement
{
        public FirstPointZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "FirstPointZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, integer getter, long result; Value() reads {0}.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Flatness3d"; one double per label.
    /// </summary>
    public sealed class Flatness3d : Measurement
{
        public Flatness3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Flatness3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double after InitArray; a flagged failure raises ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayAnisotropy". The Gray wrappers that follow index by (label, channel)
    /// rather than by label alone.
    /// </summary>
    public sealed class GrayAnisotropy : Measurement
{
        public GrayAnisotropy(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayAnisotropy";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, channel}; Value(2, 1) reads {2, 1}. Unlike Anisotropy.Value, it takes a
        /// channel, which defaults to 0.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            // Label first, then channel; Value(2) reads {2, 0}.
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayBarycenterX"; label-and-channel double wrapper.
    /// </summary>
    public sealed class GrayBarycenterX : Measurement
{
        public GrayBarycenterX(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayBarycenterX";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read as GrayAnisotropy.Value; a reported failure throws ArgumentException
        /// with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayBarycenterY", matching the class name.
    /// </summary>
    public sealed class GrayBarycenterY : Measurement
{
        public GrayBarycenterY(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayBarycenterY";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayBarycenterZ"; label-and-channel wrapper.
    /// </summary>
    public sealed class GrayBarycenterZ : Measurement
{
        public GrayBarycenterZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayBarycenterZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayEigenvalue1"; two-index double wrapper.
    /// </summary>
    public sealed class GrayEigenvalue1 : Measurement
{
        public GrayEigenvalue1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvalue1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayEigenvalue2", matching the class name.
    /// </summary>
    public sealed class GrayEigenvalue2 : Measurement
{
        public GrayEigenvalue2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvalue2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; Value(1, 2) reads {1, 2}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayEigenvalue3"; label-and-channel wrapper.
    /// </summary>
    public sealed class GrayEigenvalue3 : Measurement
{
        public GrayEigenvalue3(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvalue3";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; the last error text is thrown if the read is flagged as failed.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayEigenvector1X"; the nine GrayEigenvector wrappers that follow read by label
    /// and channel.
    /// </summary>
    public sealed class GrayEigenvector1X : Measurement
{
        public GrayEigenvector1X(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector1X";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; Value(3, 0) reads {3, 0}. A reported failure raises
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayEigenvector1Y"; two-index double wrapper.
    /// </summary>
    public sealed class GrayEigenvector1Y : Measurement
{
        public GrayEigenvector1Y(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector1Y";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as GrayEigenvector1X.Value; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayEigenvector1Z", matching the class name.
    /// </summary>
    public sealed class GrayEigenvector1Z : Measurement
{
        public GrayEigenvector1Z(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector1Z";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}, double read, CVpError_Failed check.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayEigenvector2X"; label-and-channel wrapper.
    /// </summary>
    public sealed class GrayEigenvector2X : Measurement
{
        public GrayEigenvector2X(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector2X";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} after InitArray; a flagged failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayEigenvector2Y"; two-index double wrapper.
    /// </summary>
    public sealed class GrayEigenvector2Y : Measurement
{
        public GrayEigenvector2Y(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector2Y";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; Value(1) reads {1, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayEigenvector2Z", matching the class name.
    /// </summary>
    public sealed class GrayEigenvector2Z : Measurement
{
        public GrayEigenvector2Z(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector2Z";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; a reported failure throws the last error text.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayEigenvector3X"; label-and-channel wrapper.
    /// </summary>
    public sealed class GrayEigenvector3X : Measurement
{
        public GrayEigenvector3X(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector3X";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, failure check.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayEigenvector3Y"; two-index double wrapper.
    /// </summary>
    public sealed class GrayEigenvector3Y : Measurement
{
        public GrayEigenvector3Y(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector3Y";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; Value(2, 2) reads {2, 2}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayEigenvector3Z", the last GrayEigenvector wrapper.
    /// </summary>
    public sealed class GrayEigenvector3Z : Measurement
{
        public GrayEigenvector3Z(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayEigenvector3Z";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other GrayEigenvector reads; a reported failure raises
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayElongation", matching the class name; label-and-channel wrapper.
    /// </summary>
    public sealed class GrayElongation : Measurement
{
        public GrayElongation(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayElongation";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}, both defaulting to 0; the read is checked before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayExtent1Max"; the six GrayExtent wrappers below read by label and channel.
    /// </summary>
    public sealed class GrayExtent1Max : Measurement
{
        public GrayExtent1Max(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayExtent1Max";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double; Value(4, 1) reads {4, 1}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayExtent1Min"; two-index double wrapper.
    /// </summary>
    public sealed class GrayExtent1Min : Measurement
{
        public GrayExtent1Min(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayExtent1Min";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; a flagged failure throws ArgumentException with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayExtent2Max", matching the class name.
    /// </summary>
    public sealed class GrayExtent2Max : Measurement
{
        public GrayExtent2Max(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayExtent2Max";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayExtent2Min"; label-and-channel wrapper.
    /// </summary>
    public sealed class GrayExtent2Min : Measurement
{
        public GrayExtent2Min(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayExtent2Min";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, two-element long index, double read, failure check.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayExtent3Max"; two-index double wrapper.
    /// </summary>
    public sealed class GrayExtent3Max : Measurement
{
        public GrayExtent3Max(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayExtent3Max";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; a reported failure raises the last error text.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayExtent3Min", matching the class name.
    /// </summary>
    public sealed class GrayExtent3Min : Measurement
{
        public GrayExtent3Min(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayExtent3Min";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other GrayExtent reads; Value(2) reads {2, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayFlatness3d"; label-and-channel wrapper.
    /// </summary>
    public sealed class GrayFlatness3d : Measurement
{
        public GrayFlatness3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayFlatness3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayMoment2X"; the six GrayMoment wrappers below read by label and channel.
    /// </summary>
    public sealed class GrayMoment2X : Measurement
{
        public GrayMoment2X(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayMoment2X";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; Value(1, 1) reads {1, 1}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayMoment2Y", matching the class name.
    /// </summary>
    public sealed class GrayMoment2Y : Measurement
{
        public GrayMoment2Y(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayMoment2Y";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayMoment2Z"; two-index double wrapper.
    /// </summary>
    public sealed class GrayMoment2Z : Measurement
{
        public GrayMoment2Z(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayMoment2Z";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; a flagged failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayMomentXY"; label-and-channel wrapper.
    /// </summary>
    public sealed class GrayMomentXY : Measurement
{
        public GrayMomentXY(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayMomentXY";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, failure check; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "GrayMomentXZ", matching the class name.
    /// </summary>
    public sealed class GrayMomentXZ : Measurement
{
        public GrayMomentXZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayMomentXZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double; a reported failure throws the last error text.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "GrayMomentYZ", the last GrayMoment wrapper.
    /// </summary>
    public sealed class GrayMomentYZ : Measurement
{
        public GrayMomentYZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "GrayMomentYZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other GrayMoment reads; Value(3, 0) reads {3, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramKurtosis". The Histogram wrappers below all read by label and
    /// channel.
    /// </summary>
    public sealed class HistogramKurtosis : Measurement
{
        public HistogramKurtosis(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramKurtosis";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, channel}; Value(2, 1) reads {2, 1}. A reported failure throws
        /// ArgumentException with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "HistogramMean", matching the class name; label-and-channel wrapper.
    /// </summary>
    public sealed class HistogramMean : Measurement
{
        public HistogramMean(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramMean";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read as HistogramKurtosis.Value; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramPeak"; two-index double wrapper.
    /// </summary>
    public sealed class HistogramPeak : Measurement
{
        public HistogramPeak(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramPeak";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "HistogramQuantile10"; label-and-channel wrapper.
    /// </summary>
    public sealed class HistogramQuantile10 : Measurement
{
        public HistogramQuantile10(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantile10";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double; the number in the class name is not passed to the
        /// read.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramQuantile25", matching the class name.
    /// </summary>
    public sealed class HistogramQuantile25 : Measurement
{
        public HistogramQuantile25(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantile25";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; Value(1) reads {1, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "HistogramQuantile50"; two-index double wrapper.
    /// </summary>
    public sealed class HistogramQuantile50 : Measurement
{
        public HistogramQuantile50(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantile50";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramQuantile75"; label-and-channel wrapper.
    /// </summary>
    public sealed class HistogramQuantile75 : Measurement
{
        public HistogramQuantile75(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantile75";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; a flagged failure raises the last error text.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "HistogramQuantile90", matching the class name.
    /// </summary>
    public sealed class HistogramQuantile90 : Measurement
{
        public HistogramQuantile90(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantile90";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; Value(4, 2) reads {4, 2}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramQuantileR1"; the six QuantileR wrappers below share this
    /// label-and-channel shape.
    /// </summary>
    public sealed class HistogramQuantileR1 : Measurement
{
        public HistogramQuantileR1(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantileR1";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; the failure check follows the read.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "HistogramQuantileR2"; two-index double wrapper.
    /// </summary>
    public sealed class HistogramQuantileR2 : Measurement
{
        public HistogramQuantileR2(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantileR2";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramQuantileR3", matching the class name.
    /// </summary>
    public sealed class HistogramQuantileR3 : Measurement
{
        public HistogramQuantileR3(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantileR3";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} after InitArray; a reported failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "HistogramQuantileR4"; label-and-channel wrapper.
    /// </summary>
    public sealed class HistogramQuantileR4 : Measurement
{
        public HistogramQuantileR4(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantileR4";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as the other QuantileR reads; Value(2) reads {2, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramQuantileR5"; two-index double wrapper.
    /// </summary>
    public sealed class HistogramQuantileR5 : Measurement
{
        public HistogramQuantileR5(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantileR5";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}, double read, CVpError_Failed check.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "HistogramQuantileR6", matching the class name.
    /// </summary>
    public sealed class HistogramQuantileR6 : Measurement
{
        public HistogramQuantileR6(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramQuantileR6";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; a flagged failure throws ArgumentException with
        /// Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramSkewness"; label-and-channel wrapper.
    /// </summary>
    public sealed class HistogramSkewness : Measurement
{
        public HistogramSkewness(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramSkewness";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; Value(1, 1) reads {1, 1}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "HistogramStandardDeviation"; two-index double wrapper.
    /// </summary>
    public sealed class HistogramStandardDeviation : Measurement
{
        public HistogramStandardDeviation(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramStandardDeviation";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HistogramVariance", the last Histogram wrapper.
    /// </summary>
    public sealed class HistogramVariance : Measurement
{
        public HistogramVariance(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HistogramVariance";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "HoleCount2d". Value returns long via CVpArray_GetValueAsInt and takes only a
    /// label.
    /// </summary>
    public sealed class HoleCount2d : Measurement
{
        public HoleCount2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "HoleCount2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} with the integer getter; Value(3) returns the element at {3} as long. A
        /// reported failure throws ArgumentException.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "InsideCenterX2d", matching the class name; one double per label.
    /// </summary>
    public sealed class InsideCenterX2d : Measurement
{
        public InsideCenterX2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "InsideCenterX2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read after InitArray; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "InsideCenterY2d"; one-label double wrapper.
    /// </summary>
    public sealed class InsideCenterY2d : Measurement
{
        public InsideCenterY2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "InsideCenterY2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read as InsideCenterX2d.Value; a flagged failure raises the last error
        /// text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "InsideLength2d"; one double per label.
    /// </summary>
    public sealed class InsideLength2d : Measurement
{
        public InsideLength2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "InsideLength2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; Value(2) reads {2}. The failure check follows the read.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "IntegralMeanCurvature", matching the class name.
    /// </summary>
    public sealed class IntegralMeanCurvature : Measurement
{
        public IntegralMeanCurvature(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntegralMeanCurvature";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, ArgumentException if CVpError_Failed reports failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "IntegralTotalCurvature"; one-label double wrapper.
    /// </summary>
    public sealed class IntegralTotalCurvature : Measurement
{
        public IntegralTotalCurvature(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntegralTotalCurvature";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label flow; Value(1) reads {1}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "IntensityCount". Unlike the other Intensity wrappers, it takes only a label
    /// and returns long via CVpArray_GetValueAsInt.
    /// </summary>
    public sealed class IntensityCount : Measurement
{
        public IntensityCount(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensityCount";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}, with no channel part, through the integer getter; Value(2) reads {2}. A
        /// reported failure throws ArgumentException.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "IntensityIntegral". From here the Intensity wrappers index by (label, channel)
    /// and return double.
    /// </summary>
    public sealed class IntensityIntegral : Measurement
{
        public IntensityIntegral(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensityIntegral";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Builds {label, channel}; Value(2, 1) reads {2, 1}. A flagged failure throws the last
        /// error text.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "IntensityMajority", matching the class name; label-and-channel wrapper.
    /// </summary>
    public sealed class IntensityMajority : Measurement
{
        public IntensityMajority(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensityMajority";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read as IntensityIntegral.Value; Value() reads {0, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "IntensityMaximum"; two-index double wrapper.
    /// </summary>
    public sealed class IntensityMaximum : Measurement
{
        public IntensityMaximum(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensityMaximum";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "IntensityMean"; label-and-channel wrapper.
    /// </summary>
    public sealed class IntensityMean : Measurement
{
        public IntensityMean(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensityMean";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel} as double; Value(3) reads {3, 0}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "IntensityMedian", matching the class name.
    /// </summary>
    public sealed class IntensityMedian : Measurement
{
        public IntensityMedian(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensityMedian";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label, channel}, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "IntensityMinimum"; two-index double wrapper.
    /// </summary>
    public sealed class IntensityMinimum : Measurement
{
        public IntensityMinimum(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensityMinimum";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same two-part read; a flagged failure raises ArgumentException with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "IntensitySquareIntegral"; label-and-channel wrapper.
    /// </summary>
    public sealed class IntensitySquareIntegral : Measurement
{
        public IntensitySquareIntegral(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensitySquareIntegral";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label, channel}; Value(1, 2) reads {1, 2}.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "IntensityStandardDeviation", matching the class name.
    /// </summary>
    public sealed class IntensityStandardDeviation : Measurement
{
        public IntensityStandardDeviation(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "IntensityStandardDeviation";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label, channel}; the failure check follows the read.
        /// </summary>
        public double Value(int label = 0, int channel = 0)
        {
            InitArray();
            long[] index = new long[] { label, channel };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "InverseCircularity2d"; back to one label and a double result.
    /// </summary>
    public sealed class InverseCircularity2d : Measurement
{
        public InverseCircularity2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "InverseCircularity2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read after InitArray; a reported failure becomes an
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "InverseSphericity3d"; one-label double wrapper.
    /// </summary>
    public sealed class InverseSphericity3d : Measurement
{
        public InverseSphericity3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "InverseSphericity3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; Value(4) reads {4}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Moment2X". Unlike GrayMoment2X, it takes no channel: the index is the label
    /// alone.
    /// </summary>
    public sealed class Moment2X : Measurement
{
        public Moment2X(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Moment2X";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double; Value() reads {0}. A flagged failure throws the last error
        /// text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Moment2Y", matching the class name; one double per label.
    /// </summary>
    public sealed class Moment2Y : Measurement
{
        public Moment2Y(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Moment2Y";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label flow as Moment2X.Value; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Moment2Z"; one-label double wrapper.
    /// </summary>
    public sealed class Moment2Z : Measurement
{
        public Moment2Z(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Moment2Z";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; Value(2) reads {2}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "MomentXY"; one double per label, with no channel.
    /// </summary>
    public sealed class MomentXY : Measurement
{
        public MomentXY(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "MomentXY";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, ArgumentException if CVpError_Failed reports failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "MomentXZ", matching the class name.
    /// </summary>
    public sealed class MomentXZ : Measurement
{
        public MomentXZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "MomentXZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; a reported failure raises ArgumentException with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "MomentYZ"; one-label double wrapper.
    /// </summary>
    public sealed class MomentYZ : Measurement
{
        public MomentYZ(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "MomentYZ";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; Value(1) reads {1}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "NeighborCount". Value returns long via CVpArray_GetValueAsInt.
    /// </summary>
    public sealed class NeighborCount : Measurement
{
        public NeighborCount(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "NeighborCount";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} with the integer getter; Value(5) reads {5} and returns it as long. A
        /// flagged failure throws ArgumentException.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Orientation1Phi3d"; one double per label.
    /// </summary>
    public sealed class Orientation1Phi3d : Measurement
{
        public Orientation1Phi3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Orientation1Phi3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, failure check; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Orientation1Theta3d", matching the class name.
    /// </summary>
    public sealed class Orientation1Theta3d : Measurement
{
        public Orientation1Theta3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Orientation1Theta3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; a reported failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Orientation2d"; one-label double wrapper.
    /// </summary>
    public sealed class Orientation2d : Measurement
{
        public Orientation2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Orientation2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} after InitArray; Value(3) reads {3}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Orientation3Phi3d"; one double per label.
    /// </summary>
    public sealed class Orientation3Phi3d : Measurement
{
        public Orientation3Phi3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Orientation3Phi3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, then the CVpError_Failed check.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Orientation3Theta3d", matching the class name.
    /// </summary>
    public sealed class Orientation3Theta3d : Measurement
{
        public Orientation3Theta3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Orientation3Theta3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; the last error text is thrown if the read is flagged as failed.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "PixelCount". Value returns long via CVpArray_GetValueAsInt and takes only a
    /// label.
    /// </summary>
    public sealed class PixelCount : Measurement
{
        public PixelCount(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "PixelCount";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} with the integer getter; Value(2) reads {2} and returns it as long. A
        /// reported failure throws ArgumentException.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "PolygoneArea2d", spelled as in the class name; one double per label.
    /// </summary>
    public sealed class PolygoneArea2d : Measurement
{
        public PolygoneArea2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "PolygoneArea2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read; Value() reads {0}. A flagged failure raises
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "PolygoneHoleCount2d". Value returns long via CVpArray_GetValueAsInt, unlike
    /// its double-valued Polygone siblings.
    /// </summary>
    public sealed class PolygoneHoleCount2d : Measurement
{
        public PolygoneHoleCount2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "PolygoneHoleCount2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} with the integer getter; the failure check follows and throws the last
        /// error text.
        /// </summary>
        public long Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            long value = WrappingProxy.CVpArray_GetValueAsInt(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "PolygonePerimeter2d", matching the class name; one double per label.
    /// </summary>
    public sealed class PolygonePerimeter2d : Measurement
{
        public PolygonePerimeter2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "PolygonePerimeter2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label double read; Value(1) reads {1}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "RectangleCenterX2d"; the five Rectangle wrappers below read one double per
    /// label.
    /// </summary>
    public sealed class RectangleCenterX2d : Measurement
{
        public RectangleCenterX2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "RectangleCenterX2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read after InitArray; a reported failure becomes an
        /// ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "RectangleCenterY2d"; one-label double wrapper.
    /// </summary>
    public sealed class RectangleCenterY2d : Measurement
{
        public RectangleCenterY2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "RectangleCenterY2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as RectangleCenterX2d.Value; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "RectangleLength2d", matching the class name.
    /// </summary>
    public sealed class RectangleLength2d : Measurement
{
        public RectangleLength2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "RectangleLength2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; Value(4) reads {4}. The error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "RectangleOrientation2d"; one double per label.
    /// </summary>
    public sealed class RectangleOrientation2d : Measurement
{
        public RectangleOrientation2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "RectangleOrientation2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, ArgumentException on a reported failure.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "RectangleWidth2d"; one-label double wrapper.
    /// </summary>
    public sealed class RectangleWidth2d : Measurement
{
        public RectangleWidth2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "RectangleWidth2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; a flagged failure throws ArgumentException with
        /// Data.GetLastError().
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Rugosity2d", matching the class name; one double per label.
    /// </summary>
    public sealed class Rugosity2d : Measurement
{
        public Rugosity2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Rugosity2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; Value(2) reads {2}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "SideLength2d"; one-label double wrapper.
    /// </summary>
    public sealed class SideLength2d : Measurement
{
        public SideLength2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "SideLength2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} after InitArray; the failure check follows the read.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "SmoothCircleDifference2d"; one double per label.
    /// </summary>
    public sealed class SmoothCircleDifference2d : Measurement
{
        public SmoothCircleDifference2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "SmoothCircleDifference2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; a reported failure raises the last error text.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Symmetry2d", matching the class name.
    /// </summary>
    public sealed class Symmetry2d : Measurement
{
        public Symmetry2d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Symmetry2d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, CVpError_Failed check; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "Thickness3d"; the Thickness wrappers below all read one double per label.
    /// </summary>
    public sealed class Thickness3d : Measurement
{
        public Thickness3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Thickness3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label}; Value(3) reads {3}. A flagged failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "ThicknessInputX3d"; one-label double wrapper.
    /// </summary>
    public sealed class ThicknessInputX3d : Measurement
{
        public ThicknessInputX3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ThicknessInputX3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as Thickness3d.Value; the error state is checked before returning.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "ThicknessInputY3d", matching the class name.
    /// </summary>
    public sealed class ThicknessInputY3d : Measurement
{
        public ThicknessInputY3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ThicknessInputY3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; a reported failure throws ArgumentException with Data.GetLastError().
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "ThicknessInputZ3d"; one double per label.
    /// </summary>
    public sealed class ThicknessInputZ3d : Measurement
{
        public ThicknessInputZ3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ThicknessInputZ3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// InitArray, {label}, double read, failure check; Value(1) reads {1}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "ThicknessOrientationPhi3d"; one-label double wrapper.
    /// </summary>
    public sealed class ThicknessOrientationPhi3d : Measurement
{
        public ThicknessOrientationPhi3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ThicknessOrientationPhi3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double; a flagged failure raises ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "ThicknessOrientationTheta3d", matching the class name.
    /// </summary>
    public sealed class ThicknessOrientationTheta3d : Measurement
{
        public ThicknessOrientationTheta3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ThicknessOrientationTheta3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; Value() reads {0}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "ThicknessOutputX3d"; one double per label.
    /// </summary>
    public sealed class ThicknessOutputX3d : Measurement
{
        public ThicknessOutputX3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ThicknessOutputX3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}; the last error text is thrown if the read is flagged as failed.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "ThicknessOutputY3d"; one-label double wrapper.
    /// </summary>
    public sealed class ThicknessOutputY3d : Measurement
{
        public ThicknessOutputY3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ThicknessOutputY3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same flow as ThicknessOutputX3d.Value; Value(2) reads {2}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "ThicknessOutputZ3d", matching the class name.
    /// </summary>
    public sealed class ThicknessOutputZ3d : Measurement
{
        public ThicknessOutputZ3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "ThicknessOutputZ3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} after InitArray; a reported failure becomes an ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "Volume3d"; one double per label.
    /// </summary>
    public sealed class Volume3d : Measurement
{
        public Volume3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "Volume3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Index {label}, double read, CVpError_Failed check; Value(5) reads {5}.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Fixed name "VolumeFraction", matching the class name; one-label double wrapper.
    /// </summary>
    public sealed class VolumeFraction : Measurement
{
        public VolumeFraction(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "VolumeFraction";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Same single-label read; a flagged failure throws ArgumentException with
        /// Data.GetLastError().
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }


    /// <summary>
    /// Name() returns "VoxelFaceArea3d", the last wrapper in Measurements; one double per label.
    /// </summary>
    public sealed class VoxelFaceArea3d : Measurement
{
        public VoxelFaceArea3d(IntPtr obj) : base(obj) { }

        public override string Name()
        {
            return "VoxelFaceArea3d";
        }

        public override string PhysDim()
        {
            return "";
        }

        /// <summary>
        /// Reads {label} as double after InitArray; Value() reads {0}, and a reported failure
        /// raises the last error text as ArgumentException.
        /// </summary>
        public double Value(int label = 0)
        {
            InitArray();
            long[] index = new long[] { label };

            double value = WrappingProxy.CVpArray_GetValueAsDouble(m_array, index, true);
            if (WrappingProxy.CVpError_Failed())
                throw new ArgumentException(Data.GetLastError());
            return value;
        }
    }
  }

}
