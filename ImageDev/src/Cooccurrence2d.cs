/*
 * Wraps the native algorithm registered as "Cooccurrence2d". It takes an input image, a mask image
 * and two integer offsets, and returns its result as a CoocurrrenceMsr object instead of an image.
 * The measurement object is created once in the constructor. Execute binds that same instance to a
 * native interface on success and resets it to IntPtr.Zero on failure. Images are cached in fields
 * after SetImage, while the offsets live only in the base and are read back by key.
 */
using System;
using IOLink;

namespace ImageDev
{
    public sealed class Cooccurrence2d : Data.GenericAlgorithm
    {
        public Cooccurrence2d()
            : base("Cooccurrence2d")
        {
            // Creating the measurement here means outputMeasurement is non-null from construction
            // on, even before the first Execute.
            m_outputMeasurement = new CoocurrrenceMsr();
        }

        /// <summary>
        /// Runs Dispose(false) when the object is finalized, so the base cleanup still runs if
        /// Dispose is never called explicitly.
        /// </summary>
        ~Cooccurrence2d()
        {
            Dispose(false);
        }

        /// <summary>
        /// Adds no cleanup of its own and forwards straight to the base. m_outputMeasurement is not
        /// released here.
        /// </summary>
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

        public IOLink.ImageView inputMaskImage
        {
            get
            {
                return m_inputMaskImage;
            }

            set
            {
                if (value == null)
                {
                    SetImage("inputMaskImage", null);
                }
                else
                {
                    SetImage("inputMaskImage", value);
                }

                m_inputMaskImage = value;
            }
        }

        /// <summary>
        /// Signed, so negative offsets reach SetInt32 unchanged; for example, offsetX = -2 is
        /// stored as -2.
        /// </summary>
        public int offsetX
        {
            get
            {
                return GetInt32("offsetX");
            }

            set
            {
                SetInt32("offsetX", value);
            }
        }

        public int offsetY
        {
            get
            {
                return GetInt32("offsetY");
            }

            set
            {
                SetInt32("offsetY", value);
            }
        }

        public CoocurrrenceMsr outputMeasurement
        {
            get
            {
                return m_outputMeasurement;
            }
        }

        public override void Execute()
        {
            try
            {
                // The object model is prepared before base.Execute, and its pointer is handed to
                // the measurement only after the run returns normally. Because InitObjectModel
                // sits inside the try, its own failure also leads to the reset in the catch block.
                IntPtr pOutputMeasurement = InitObjectModel("outputMeasurement");
                base.Execute();
                outputMeasurement.SetInterface(pOutputMeasurement);
            }
            catch
            {
                // Sets the measurement's interface to IntPtr.Zero before rethrowing, whichever of
                // the three steps failed.
                m_outputMeasurement.SetInterface(IntPtr.Zero);
                throw;
            }
        }

        private IOLink.ImageView m_inputImage;
        private IOLink.ImageView m_inputMaskImage;
        private CoocurrrenceMsr m_outputMeasurement;
    }
}
