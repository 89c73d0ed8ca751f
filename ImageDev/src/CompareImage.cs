/*
 * Runs the base algorithm named "CompareImage" on two input views with an enumerated criterion and
 * delivers its result through a CompareMsr object created once in the constructor. Execute obtains
 * a handle from InitObjectModel before base.Execute and attaches it to that object only after the
 * run succeeds. On any failure the object is given IntPtr.Zero instead. The finalizer and the
 * Dispose override route cleanup to the base.
 */
#pragma warning disable

namespace ImageDev
{
    public sealed class CompareImage : Data.GenericAlgorithm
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

        private IOLink.ImageView m_inputImage1;
        private IOLink.ImageView m_inputImage2;
        /// <summary>
        /// This object is created once and never replaced, so a caller holding the object from
        /// outputMeasurement sees it rebound by each later Execute.
        /// </summary>
        private CompareMsr m_outputMeasurement;

        public CompareImage() : base("CompareImage")
        {
            m_outputMeasurement = new CompareMsr();
        }

        ~CompareImage()
        {
            // Dispose(false) marks a call from the finalizer, and the override adds nothing before
            // passing it on.
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public IOLink.ImageView inputImage1
        {
            get
            {
                return m_inputImage1;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputImage1", null);
                }
                else
                {
                    SetImage("inputImage1", value);
                }
                m_inputImage1 = value;
            }
        }

        public IOLink.ImageView inputImage2
        {
            get
            {
                return m_inputImage2;
            }
            set
            {
                if (value == null)
                {
                    SetImage("inputImage2", null);
                }
                else
                {
                    SetImage("inputImage2", value);
                }
                m_inputImage2 = value;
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
                // The handle is attached only after base.Execute returns, and the catch binds
                // IntPtr.Zero, so a failed run never leaves the object bound to this handle.
                System.IntPtr objectModel0 = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(objectModel0);
            }
            catch
            {
                m_outputMeasurement.SetInterface(System.IntPtr.Zero);
                throw;
            }
        }
    }
}
