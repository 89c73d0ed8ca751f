/*
 * Drives the base algorithm named "CompareValue" with one input view, a double parameter and an
 * enumerated criterion, and returns its result in a CompareMsr created by the constructor. The
 * scalar and enumeration parameters are stored only in the base, while the view is also cached in
 * a field. Execute prepares a handle for "outputMeasurement", runs the base, and then binds the
 * handle to the measurement object. If anything throws, it binds IntPtr.Zero instead.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class CompareValue : Data.GenericAlgorithm
    {
        public enum ComparisonCriterion
        {
            LESS_THAN = 0,
            LESS_OR_EQUAL = 1,
            EQUAL_TO = 2,
            GREATER_OR_EQUAL = 3,
            GREATER_THAN = 4,
            NOT_EQUAL_TO = 5,
        }

        private IOLink.ImageView m_inputImage;
        private CompareMsr m_outputMeasurement;

        public CompareValue() : base("CompareValue")
        {
            m_outputMeasurement = new CompareMsr();
        }

        ~CompareValue()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public IOLink.ImageView inputImage
        {
            get
            {
                return m_inputImage;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputImage", null);
                }
                else
                {
                    SetImage("inputImage", value);
                }
                m_inputImage = value;
            }
        }

        /// <summary>
        /// Inside the setter the keyword value is the assigned double, not this property, so the
        /// call does not recurse.
        /// </summary>
        public double value
        {
            get
            {
                return GetFloat64("value");
            }
            set
            {
                SetFloat64("value", value);
            }
        }

        public ComparisonCriterion comparisonCriterion
        {
            get
            {
                return (ComparisonCriterion)GetEnumeration("comparisonCriterion");
            }
            set
            {
                SetEnumeration("comparisonCriterion", (int)value);
            }
        }

        public CompareMsr outputMeasurement
        {
            get { return m_outputMeasurement; }
        }

        public override void Execute()
        {
            try
            {
                System.IntPtr objectModel0 = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(objectModel0);
            }
            catch
            {
                // This also covers a throw from InitObjectModel itself, so after any failed run
                // the object holds no handle, not even one from an earlier successful run.
                m_outputMeasurement.SetInterface(System.IntPtr.Zero);
                throw;
            }
        }
    }
}
