/*
 * Exposes a native engine object as a managed engine with an image input, an integer elementSize,
 * a precisionMode choice and one image output. The static constructor first sets classInitialized,
 * then runs SoNetBase's static constructor and NativeDerivedClassInit; the instance constructors
 * and that method throw while the flag is false. The pointer constructor attaches the native
 * handle and then creates the field wrappers, adding each input to the native container through
 * that handle. A failure at any step disposes the partly built object.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;

    /// <summary><para/>
    /// Computes the closing by reconstruction with a 3D isotropic binary structuring element, i.e. a ball.<para/>
    /// The definition is: <para/>
    /// C = (!(!Image O Ball) E Ball)<para/>
    /// where <para/>
    /// O denotes the opening, <para/>
    /// E the erosion, <para/>
    /// Ball is an isotropic spherical structuring element centered on the current pixel.<para/>
    /// The radius of the spherical structuring element can be set with the "elementSize" field.<para/>
    /// As Ball is a symmetrical structuring element, there are no orientations involved in this operation.<para/>
    /// <para/>
    /// </summary>
    public class SoClosingBallByReconstructionProcessing3d : SoImageVizEngine
    {
        #region PrecisionModes enum
        /// <summary>
        /// The explicit numbers 0 and 1 keep each member's stored value fixed even if the members
        /// are reordered.
        /// </summary>
        public enum PrecisionModes
        {
            FASTER = 0,
            PRECISE = 1,
        }
        #endregion
        #region Output Fields
        /// <summary>
        /// Null until InitializeManagedFields assigns it, as are the input wrappers below.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        #endregion
        /// <summary>
        /// Per class, so this engine's guards depend only on its own static constructor.
        /// </summary>
        static bool classInitialized = false;
        #region Fields
        private SoSFEnum<PrecisionModes> m_precisionMode;
        private SoSFImageDataAdapter m_inImage;
        private SoSFInt32 m_elementSize;
        #endregion
        #region Methods
        /// <summary>
        /// Each accessor throws ObjectDisposedException once HasDispose is true.
        /// </summary>
        public SoSFImageDataAdapter inImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_inImage;
        public SoSFInt32 elementSize => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_elementSize;
        public SoSFEnum<PrecisionModes> precisionMode => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_precisionMode;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outImage;
        /// <summary>
        /// Reached only from the static constructor after the flag is set; any earlier call throws.
        /// </summary>
        static private void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.aohp();
        }
        #endregion

        #region Personnalized Methods
        /// <summary>
        /// Builds over the native object at obj, with the base constructed as
        /// ConstructorCommand.Internal.
        /// </summary>
        protected internal unsafe SoClosingBallByReconstructionProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
        {
            bool success = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                // The handle has to exist before InitializeManagedFields, which passes
                // UnmanagedHandle.ToPointer() to SoFieldContainer_addField.
                SetUnmanagedHandle(new IntPtr((global::SoClosingBallByReconstructionProcessing3d*)obj.ToPointer()), 
                    true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // success stays false if anything above threw, so Dispose(true) runs before the
                // exception propagates.
                if (!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// The base fields are initialized last, after this class's own wrappers.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            // The precisionMode wrapper is typed with the nested PrecisionModes enum, so reads and
            // writes through it use those two members.
            m_precisionMode = new SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes c to the base and only checks the flag; the field wrappers stay null after this
        /// constructor.
        /// </summary>
        protected internal SoClosingBallByReconstructionProcessing3d(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            bool success = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }
        #endregion

        #region Derived Class Methods
        static SoClosingBallByReconstructionProcessing3d()
        {
            // Ensure classInitialized is set on entry 
            classInitialized = true;
            // Runs SoNetBase's static constructor before NativeDerivedClassInit.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
