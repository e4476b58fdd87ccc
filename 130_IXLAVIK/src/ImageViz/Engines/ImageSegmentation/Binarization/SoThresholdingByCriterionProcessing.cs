/*
 * Wraps a native binarization engine that takes a gray image, a comparison criterion and a float
 * comparison value, and exposes a binary image output. The static constructor sets the class flag,
 * runs SoNetBase's static setup and runs the native class init, and each instance constructor
 * throws if the flag is unset. The pointer constructor stores the native handle and then binds the
 * four wrappers to the native fields and output by name. Every property throws
 * ObjectDisposedException after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    public partial class SoThresholdingByCriterionProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Six members with implicit values 0 to 5, from LESS_THAN up to NOT_EQUAL_TO. The
        /// comparisonCriterion field holds one of them.
        /// </summary>
        public enum ComparisonCriterions
        {
            LESS_THAN,
            LESS_THAN_OR_EQUAL_TO,
            EQUAL_TO,
            GREATER_THAN_OR_EQUAL_TO,
            GREATER_THAN,
            NOT_EQUAL_TO
        }
        /// <summary>
        /// Output wrapper built from this engine and the name "outBinaryImage".
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;

        /// <summary>
        /// Only the static constructor sets this flag, and the guards in the constructors and in
        /// NativeDerivedClassInit read it.
        /// </summary>
        private static bool classInitialized = false;

        /// <summary>
        /// A single-float field bound to the native field "comparisonValue".
        /// </summary>
        private SoSFFloat m_comparisonValue;

        private SoSFImageDataAdapter m_inGrayImage;

        private SoSFEnum<ComparisonCriterions> m_comparisonCriterion;

        #region Input/output properties
        public SoSFImageDataAdapter inGrayImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_inGrayImage;
            }
        }
        public SoSFEnum<ComparisonCriterions> comparisonCriterion
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_comparisonCriterion;
            }
        }
        public SoSFFloat comparisonValue
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_comparisonValue;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outBinaryImage;
            }
        }
        #endregion

        #region Private static methods
        /// <summary>
        /// Called from the static constructor after the flag is set; it performs the native class
        /// init through P/Invoke.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            ImageVizPInvoke.SoThresholdingByCriterionProcessing_NativeDerivedClassInit();
        }
        #endregion

        #region Internal constructors
        /// <summary>
        /// The base is built with Firstinit, and then the handle is stored, the object is flagged
        /// as a strong-reference candidate and the wrappers are bound. If anything throws, the
        /// finally block disposes the object because noException was never set.
        /// </summary>
        protected internal unsafe SoThresholdingByCriterionProcessing(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Firstinit)
        {
            bool noException = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var handler = new IntPtr(obj.ToPointer());

                SetUnmanagedHandle(handler, true);
                CandidateForStrongReference = true;
                // Follows SetUnmanagedHandle because the lookups inside read UnmanagedHandle.
                InitializeManagedFields();

                noException = true;
            }
            finally
            {
                if (!noException)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates the output from this engine and its name, then fetches comparisonValue,
        /// inGrayImage and comparisonCriterion from the native container by name. The base method
        /// is called at the end.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
            m_comparisonValue = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "comparisonValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGrayImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_comparisonCriterion = new SoSFEnum<ComparisonCriterions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "comparisonCriterion")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command to the base and checks only the static flag; the four wrappers stay
        /// unassigned here.
        /// </summary>
        protected internal SoThresholdingByCriterionProcessing(ConstructorCommand c)
            : base(c)
        {
            bool noException = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                noException = true;
            }
            finally
            {
                if (!noException)
                {
                    Dispose(true);
                }
            }
        }
        #endregion

        #region Static constructor
        /// <summary>
        /// Setting the flag first lets NativeDerivedClassInit pass its guard, and SoNetBase is
        /// initialized before the native call.
        /// </summary>
        static SoThresholdingByCriterionProcessing()
        {
            classInitialized = true;
            //Ensure that SoNetBase is initialized
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
