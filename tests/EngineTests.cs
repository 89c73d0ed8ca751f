/*
 * Runs ImageDev's public classes against the native imagedev_proxy engine, switching its
 * initialized state directly through a P/Invoke entry instead of a real licence. Small helpers
 * supply a 2x2 UINT8 image, a fresh temp path and a sample value for each parameter type.
 * Reflection then walks every concrete algorithm class and every Processing function with those
 * values. Most tests first set the initialized state, since an earlier test may have called Finish
 * or left it off. Tests that change callbacks, verbose mode or Console.Out restore them in finally
 * blocks, because that state is process-wide and would leak into later tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ImageDev;
using IOLink;
using Xunit;

// Tests of the engine stand-in (stubs/imagedev_proxy) through ImageDev's public classes. The
// stand-in's licence, initialization and callbacks are process-wide, so these tests run one at a
// time in this class.
public class EngineTests
{
    // Test-only entry of the stand-in: the initialized state that a valid licence would give.
    [DllImport("imagedev_proxy")]
    static extern void CVpStandIn_SetInitialized(int initialized);

    /// <summary>
    /// The smallest input used wherever an algorithm, a function or a parameter needs an image.
    /// </summary>
    static ImageView Image() =>
        ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 2, 2 }), (DataType)DataTypeId.UINT8);

    /// <summary>
    /// Only builds a unique path from a GUID and creates no file, so Read on it fails until
    /// something writes there.
    /// </summary>
    static string TempFile() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

    /// <summary>
    /// Used both to find algorithm classes by reflection and to reach the internal WrappingProxy
    /// type.
    /// </summary>
    static readonly Assembly ImageDevAssembly = typeof(Initialization).Assembly;

    [Fact]
    public void LicenceIsRefusedAndNothingRunsWithoutIt()
    {
        // With the engine off, Init is refused and construction fails before any command exists.
        CVpStandIn_SetInitialized(0);
        var licence = Assert.Throws<LicenseError>(() => Initialization.Init("any licence"));
        Assert.Contains("refuses every", licence.Message);
        Assert.False(Initialization.IsInitialized());
        var create = Assert.Throws<ArgumentException>(() => new AbsoluteValue());
        Assert.Contains("not initialized", create.Message);
        // Once on, construction succeeds, but reading a parameter nobody set throws instead of
        // returning a default.
        CVpStandIn_SetInitialized(1);
        var unset = Assert.Throws<ArgumentException>(() => new AdaptiveThresholding2d().kernelRadiusX);
        Assert.Contains("'kernelRadiusX' of command 'AdaptiveThresholding2d' was never set", unset.Message);

        // No CUDA device: a plain failure, not a licence one.
        var cuda = Assert.Throws<InvalidOperationException>(() => Initialization.CudaInit());
        // The CUDA failure uses InvalidOperationException, unlike the LicenseError thrown by Init
        // above.
        Assert.Contains("no CUDA device", cuda.Message);
        Assert.False(Initialization.IsCudaGpuAvailable());

        // Finish disposes the live algorithms and leaves the engine.
        var algorithm = new AbsoluteValue { inputImage = Image() };
        // The algorithm object stays reachable after Finish, but its engine command is gone, so
        // Execute fails.
        Initialization.Finish();
        Assert.False(Initialization.IsInitialized());
        Assert.Contains("no command", Assert.ThrowsAny<Exception>(() => algorithm.Execute()).Message);
    }

    // A value of type t to set on a parameter; arrays get `length` items.
    static object ValueOf(Type t, int length)
    {
        // Each branch returns a value that differs from a type's default, so the read-back check
        // can tell a kept value from an ignored one.
        if (t == typeof(int)) return 3;
        if (t == typeof(uint)) return 3u;
        if (t == typeof(double)) return 2.5;
        if (t == typeof(bool)) return true;
        if (t == typeof(string)) return "a";
        // The last declared member, read from the enum itself, so any enum type works without a
        // case of its own.
        if (t.IsEnum) return Enum.GetValues(t).Cast<object>().Last();
        // Array items count up from 1: length 2 gives {1, 2} for int, {1u, 2u} for uint and {1.5,
        // 2.5} for double.
        if (t == typeof(int[])) return Enumerable.Range(1, length).ToArray();
        if (t == typeof(uint[])) return Enumerable.Range(1, length).Select(i => (uint)i).ToArray();
        if (t == typeof(double[])) return Enumerable.Range(1, length).Select(i => i + 0.5).ToArray();
        if (t == typeof(ImageView)) return Image();
        if (t == typeof(Matrix3d)) return new Matrix3d(1, 2, 3, 4, 5, 6, 7, 8, 9);
        if (t == typeof(Matrix4d)) return new Matrix4d(Enumerable.Range(1, 16).Select(i => (double)i).ToArray());
        if (t == typeof(ArrayXd)) return new ArrayXd(new VectorXu64(new ulong[] { 2 }));
        if (t == typeof(ArrayXi64)) return new ArrayXi64(new VectorXu64(new ulong[] { 2 }));
        if (t == typeof(DataFrameView)) return DataFrameViewFactory.Allocate();
        if (t == typeof(TensorView)) return TensorViewFactory.Allocate(new VectorXu64(new ulong[] { 2 }), (DataType)DataTypeId.UINT8);
        if (t == typeof(Data.CudaContext)) return new Data.CudaContext(1);
        if (t == typeof(Data.MorphologicalLut2d)) return new Data.MorphologicalLut2d();
        if (t == typeof(Data.MorphologicalLut3d)) return new Data.MorphologicalLut3d();
        // Passing true lets Activator use a non-public parameterless constructor of any
        // GenericObjectModel subclass.
        if (typeof(Data.GenericObjectModel).IsAssignableFrom(t)) return Activator.CreateInstance(t, true);
        // A parameter type with no case here fails the calling test, so a new type needs a branch
        // above.
        throw new NotSupportedException("no test value for " + t);
    }

    // Sets p to a value of its type (trying array lengths until the setter takes one) and checks
    // that the getter, where there is one, hands it back.
    static void SetAndReadBack(object owner, PropertyInfo p)
    {
        // The loop has no exit test; it ends by return or by an exception escaping the setter.
        for (int length = 1; ; length++)
        {
            object value = ValueOf(p.PropertyType, length);
            try { p.SetValue(owner, value); }
            catch (TargetInvocationException e) when (e.InnerException is ArgumentException a && a.Message.Contains("of size") && length < 4) { continue; }
            // Arrays are compared item by item, because Equals on arrays compares references;
            // other values must pass Equals, which for a class without an override means the same
            // object.
            if (p.GetMethod != null && p.GetMethod.IsPublic)
                Assert.True(Equals(value, p.GetValue(owner)) || (value is Array a && a.Cast<object>().SequenceEqual(((Array)p.GetValue(owner)).Cast<object>())),
                    owner.GetType().Name + "." + p.Name);
            return;
        }
    }

    [Fact]
    public void EveryAlgorithmKeepsItsParametersAndExecutes()
    {
        CVpStandIn_SetInitialized(1);
        // Only concrete subclasses with a public parameterless constructor can be built through
        // Activator.CreateInstance.
        var algorithms = ImageDevAssembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(Data.GenericAlgorithm)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
            .ToList();
        // The lower bound makes the test fail if the reflection query matches far fewer classes,
        // instead of passing on an almost empty list.
        Assert.True(algorithms.Count >= 460, algorithms.Count + " algorithm classes");
        foreach (var type in algorithms)
        {
            // Disposed at the end of each iteration, so one engine command is live at a time.
            using var algorithm = (Data.GenericAlgorithm)Activator.CreateInstance(type);
            foreach (var p in type.GetProperties().Where(p => p.SetMethod != null && p.SetMethod.IsPublic))
                SetAndReadBack(algorithm, p);
            // Runs after every settable parameter has been given a value.
            algorithm.Execute();
        }
    }

    [Fact]
    public void EveryProcessingFunctionReturnsItsOutputs()
    {
        CVpStandIn_SetInitialized(1);
        // Methods named Set, Get or Check configure or query the engine rather than process data,
        // so they are skipped.
        var functions = typeof(Processing).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(m => !m.Name.StartsWith("Set") && !m.Name.StartsWith("Get") && !m.Name.StartsWith("Check"))
            .ToList();
        foreach (var f in functions)
        {
            // Inputs get a value; other parameters, analyses among them, keep their defaults.
            object[] args = f.GetParameters()
                .Select(p => p.HasDefaultValue && !(p.DefaultValue == null && p.Name.StartsWith("input"))
                    ? p.DefaultValue : ValueOf(p.ParameterType, 2))
                .ToArray();
            object result = f.Invoke(null, args);
            // A non-void function must hand back an object even when all optional outputs keep
            // their defaults.
            if (f.ReturnType != typeof(void))
                Assert.True(result != null, f.Name);
        }
    }

    [Fact]
    public void AFailedCreationLeavesTheLiveAlgorithmsRegistered()
    {
        // A failed creation has no id of its own; the live algorithm takes id 0, which it would share.
        CVpStandIn_SetInitialized(0);
        Assert.Throws<ArgumentException>(() => new BoxFilter2d());
        CVpStandIn_SetInitialized(1);
        // The private static counter that hands out algorithm ids; its saved value is restored
        // right after one creation.
        var counter = typeof(Data.GenericAlgorithm).GetField("_counter", BindingFlags.NonPublic | BindingFlags.Static);
        object next = counter.GetValue(null);
        // Forces the new algorithm onto id 0, the id the failed creation above would also claim.
        counter.SetValue(null, 0UL);
        var algorithm = new BoxFilter2d { inputImage = Image() };
        // Restoring the counter keeps later algorithms from reusing ids.
        counter.SetValue(null, next);
        // Collecting and waiting for finalizers runs the failed creation's finalizer, which must
        // not remove the live algorithm registered under the same id.
        GC.Collect();
        GC.WaitForPendingFinalizers();

        Data.GenericAlgorithm seen = null;
        try
        {
            // The callback records the algorithm the engine reports, proving id 0 still maps to
            // this object.
            Processing.SetProgressRatioCallback((a, ratio) => seen = a);
            algorithm.Execute();
        }
        finally
        {
            Processing.SetProgressRatioCallback(null);
        }
        Assert.Same(algorithm, seen);
        Initialization.Finish();
        Assert.Contains("no command", Assert.ThrowsAny<Exception>(() => algorithm.Execute()).Message);

        // Dropped algorithms and their measurements leave the registries on the finalizer thread
        // while new ones enter them.
        CVpStandIn_SetInitialized(1);
        // There is no assertion: 50000 dropped algorithms keep the finalizer thread busy while new
        // ones register, and the test fails only if that throws or crashes.
        for (int i = 0; i < 50000; i++)
            new LocalMaxima2d();
    }

    [Fact]
    public void CallbacksReachTheAlgorithmAndCancellationStopsIt()
    {
        CVpStandIn_SetInitialized(1);
        var algorithm = new AbsoluteValue { inputImage = Image() };
        var seen = new List<(Data.GenericAlgorithm, float)>();
        // Saved so the finally block can restore console output for later tests.
        var console = Console.Out;
        try
        {
            Processing.SetProgressRatioCallback((a, ratio) => seen.Add((a, ratio)));
            algorithm.Execute();
            // Exactly one progress report, at ratio 1, for a run that finishes.
            Assert.Equal(new[] { ((Data.GenericAlgorithm)algorithm, 1f) }, seen);

            Data.GenericAlgorithm asked = null;
            Processing.SetCancellationCallback(a => { asked = a; return true; });
            var e = Assert.Throws<InvalidOperationException>(() => algorithm.Execute());
            Assert.Contains("cancelled", e.Message);
            Assert.Same(algorithm, asked);
            // The cancelled run adds no progress report.
            Assert.Single(seen);

            // Verbose runs print the time the engine took.
            Processing.SetCancellationCallback(null);
            Processing.SetVerbose(true);
            var output = new StringWriter();
            Console.SetOut(output);
            algorithm.Execute();
            // Accepts output such as "Done in 12.345 ms": whole milliseconds, then exactly three
            // decimals.
            Assert.Matches(@"Done in \d+\.\d{3} ms", output.ToString());
        }
        finally
        {
            Console.SetOut(console);
            Processing.SetVerbose(false);
            Processing.SetProgressRatioCallback(null);
            Processing.SetCancellationCallback(null);
        }
    }

    [Fact]
    public void ResultsHoldNoValueTheEngineNeverComputed()
    {
        CVpStandIn_SetInitialized(1);
        Area2dMsr msr = Processing.Area2d(Image());
        // The function returns a measurement object, but asking it for a value throws.
        var e = Assert.Throws<ArgumentException>(() => msr.area(0));
        Assert.Contains("computes no result", e.Message);

        string file = TempFile();
        msr.Write(file);
        // Writing and reading back keeps the measurement empty.
        Assert.Throws<ArgumentException>(() => Area2dMsr.Read(file).pixelCount(0));
        File.Delete(file);
        // Once the file is gone, Read fails with InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => Area2dMsr.Read(file));

        // A failed run leaves no earlier result to write or convert.
        var algorithm = new ImageDev.Area2d { inputBinaryImage = Image() };
        // A successful run first, so a result from it exists before the failing run.
        algorithm.Execute();
        try
        {
            Processing.SetCancellationCallback(a => true);
            Assert.Throws<InvalidOperationException>(() => algorithm.Execute());
        }
        finally
        {
            Processing.SetCancellationCallback(null);
        }
        // The cancelled run discards the earlier result, so writing creates no file and conversion
        // fails.
        Assert.Throws<InvalidOperationException>(() => algorithm.outputMeasurement.Write(file));
        Assert.False(File.Exists(file));
        Assert.Throws<InvalidOperationException>(() => algorithm.outputMeasurement.ToDataFrame());
    }

    [Fact]
    public void EngineObjectsHoldWhatTheyAreGiven()
    {
        // A kernel turned by 90 degrees (2 steps of 45): the top-middle neighbour goes right-middle.
        using var kernel = new Data.MorphologicalKernel2d(Data.MorphologicalKernel2d.Value.ZERO);
        // Index 1 is the top-middle neighbour in the kernel's indexing.
        kernel.SetValue(1, Data.MorphologicalKernel2d.Value.ONE);
        kernel.Rotate(2);
        Assert.Equal(Data.MorphologicalKernel2d.Value.ZERO, kernel.GetValue(1));
        // After two 45-degree steps, the value set at index 1 has moved to index 5.
        Assert.Equal(Data.MorphologicalKernel2d.Value.ONE, kernel.GetValue(5));
        // Its LUT holds its 8 distinct rotations; a uniform kernel has only one.
        using var lut = new Data.MorphologicalLut2d(kernel);
        Assert.Equal(8, lut.KernelCount());
        kernel.SetAllValues(Data.MorphologicalKernel2d.Value.ANY);
        // Reset empties the LUT, so the count below covers only the kernel added next.
        lut.Reset();
        lut.AddKernels(kernel);
        Assert.Equal(1, lut.KernelCount());

        // A measurement group written and read back.
        var group = new MeasurementGroup(new MsrInfo[] { NativeMeasurements.Area2d, NativeMeasurements.Area3d });
        // Removing Area2d leaves one measurement, so the read-back group must hold only Area3d.
        group.Remove(NativeMeasurements.Area2d);
        string file = TempFile();
        group.Write(file);
        var read = new MeasurementGroup();
        read.Read(file);
        File.Delete(file);
        Assert.Equal(new[] { NativeMeasurements.Area3d.name }, read.GetMeasurements().Select(m => m.name));

        // A process-wide measurement attribute: resampled Feret angles spread over 180 degrees.
        var feret = MeasurementAttributes.feret2d();
        feret.orientationCount = 4;
        // Four orientations over 180 degrees gives 45-degree steps: orientation 0 is at 0 and
        // orientation 1 at 45.
        feret.Resample();
        Assert.Equal(45f, MeasurementAttributes.feret2d().Orientation(1));

        // A custom measurement: its formula by name, and its physical information.
        var info = AnalysisMsr.RegisterCustomMeasurement("doubleArea", "2*Area2d", "twice the area", Data.PhysicalInformation.AREA);
        // The formula is read through an internal wrapper method found by reflection.
        var formula = ImageDevAssembly.GetType("ImageDev.WrappingProxy").GetMethod("CVpMeasurement_GetCustomMeasurementFormulaWrapper");
        Assert.Equal("2*Area2d", formula.Invoke(null, new object[] { "doubleArea" }));
        Assert.Equal(Data.PhysicalDimension.AREA, info.physicalDimension);
        AnalysisMsr.UnregisterCustomMeasurement("doubleArea");
        // After unregistering, the formula lookup returns null.
        Assert.Null(formula.Invoke(null, new object[] { "doubleArea" }));

        // A CUDA context keeps its device and stream; the CPU count is kept.
        using var cuda = new Data.CudaContext(1);
        cuda.CudaStream = (IntPtr)7;
        Assert.Equal((1, (IntPtr)7), (cuda.CudaDeviceId, cuda.CudaStream));
        Processing.SetCpuNumber(2);
        Assert.Equal(2, Processing.GetCpuNumber());

        // Formulas are not parsed.
        Assert.False(Processing.CheckImageFormula("I1+1"));
        // The failure reason is read from the engine's last error rather than from an exception.
        Assert.Contains("parses no formula", Data.GetLastError());
    }
}
