using System;
using IOLink;
using static ImageDev.Data;

namespace ImageDev
{

    /** <summary>
      <para>Line length Density in a binary image usings Merz classical models in 3D</para>
      <para></para>
      <para>Versteeg et al. (1993), "Composites with aligned long fibers: A comparison of models for predicting real microstructure"</para>
    </summary> */
    public sealed class ObjectLinearDensity3d : GenericAlgorithm
    {
        /** <include file="IOLinkTextGenerator_csharp.xml" path="enum[@name='ObjectLinearDensity3d::Model']/doc/*"/> */
        public enum Model
        {
            ///<summary>Approximate fibers volume using oriented parrallel plates</summary>
            PARALLEL_PLATE_MODEL = 0,
            ///<summary>Approximate fibers volume using perfect oriented cylinders</summary>
            CYLINDER_ROD_MODEL = 1,
            ///<summary>Approximate fibers volume using perfect spheres</summary>
            SPHERE_MODEL = 2
        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectLinearDensity3d']/method[@name='constructor']/overload[@name='default']/doc/*"/> */
        public ObjectLinearDensity3d() : base("ObjectLinearDensity3d") { m_outputMeasurement = new ObjectLinearDensityMsr(); }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectLinearDensity3d']/method[@name='destructor']/overload[@name='default']/doc/*"/> */
        ~ObjectLinearDensity3d() { Dispose(false); }
        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectLinearDensity3d']/method[@name='Dispose']/overload[@name='bool-boolean']/doc/*"/> */
        protected override void Dispose(bool disposing) { base.Dispose(disposing); }

        /// <summary>
        /// Cached view of the native input parameter, kept in step by the setter below.
        /// </summary>
        private ImageView m_inputImage = default;
        public ImageView inputImage
        {
            get { return m_inputImage; }

            set {
                if (value == null) { SetImage("inputImage", null); }
        else { SetImage("inputImage", value); }
                m_inputImage = value;
            }
        }

        /// <summary>
        /// Passed to the native side like the other inputs; null clears the native mask parameter.
        /// </summary>
        private ImageView m_inputMaskImage = default;
        public ImageView inputMaskImage
        {
            get { return m_inputMaskImage; }

            set {
                if (value == null) { SetImage("inputMaskImage", null); }
        else { SetImage("inputMaskImage", value); }
                m_inputMaskImage = value;
            }
        }

        public Model model
        {
            // Values cross as int, so PARALLEL_PLATE_MODEL = 0, CYLINDER_ROD_MODEL = 1 and
            // SPHERE_MODEL = 2 must match the native enumeration.
            get { return (Model) GetEnumeration("model"); }

            set { SetEnumeration("model", (int) value); }
        }

        private ObjectLinearDensityMsr m_outputMeasurement = default;
        /// <summary>
        /// Its type is ObjectLinearDensityMsr, with no 3d suffix, unlike the class name; it is made
        /// once in the constructor.
        /// </summary>
        public ObjectLinearDensityMsr outputMeasurement
        {
            get { return m_outputMeasurement; }

        }

        /** <include file="IOLinkTextGenerator_csharp.xml" path="class[@name='ObjectLinearDensity3d']/method[@name='Execute']/overload[@name='default']/doc/*"/> */
        public override void Execute()
        {
 // The density result is attached only after Execute succeeds; on failure the interface is set to
 // IntPtr.Zero so no stale or partial result can be read.
 try { IntPtr cAllocMsr = base.InitObjectModel("outputMeasurement"); base.Execute(); outputMeasurement.SetInterface(cAllocMsr); } catch { m_outputMeasurement.SetInterface(IntPtr.Zero); throw; }
        }
    }
}
