/*
 * Presents a native engine object as a managed engine with one image input, an integer
 * elementSize, a precisionMode choice and one image output. Static setup sets classInitialized,
 * forces SoNetBase's static constructor, then calls NativeDerivedClassInit; each constructor and
 * that method refuse to run while the flag is false. Constructing from a native pointer sets the
 * handle before the field wrappers are made, since input fields are added to the native container
 * through it. Accessors throw once the object is disposed.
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
    /// Computes the closing with an isotropic spherical structuring element.<para/>
    /// The definition is:<para/>
    /// C = (Image O Ball) E Ball)<para/>
    /// where<para/>
    /// O denotes the opening, <para/>
    /// E the erosion, <para/>
    /// Ball is an isotropic spherical structuring element centered on the current pixel.<para/>
    /// The radius of the spherical structuring element can be set with the "elementSize" field.<para/>
    /// As Ball is a symmetrical structuring element, there are no orientations involved in this operation.<para/>
    /// </summary>
    public class SoClosingBallProcessing3d : SoImageVizEngine
    {
        #region PrecisionModes enum
        /// <summary>
        /// Explicit values 0 and 1 keep the stored numbers stable regardless of member order.
        /// </summary>
        public enum PrecisionModes
        {
            FASTER = 0,
            PRECISE = 1,
        }
        #endregion
        #region Output Fields
        /// <summary>
        /// Assigned only by InitializeManagedFields; null before then, like the input wrappers.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        #endregion
        /// <summary>
        /// Becomes true at the start of the static constructor and stays true; every guard in this
        /// class reads it.
        /// </summary>
        static bool classInitialized = false;
        #region Fields
        private SoSFEnum<PrecisionModes> m_precisionMode;
        private SoSFImageDataAdapter m_inImage;
        private SoSFInt32 m_elementSize;
        #endregion
        #region Methods
        /// <summary>
        /// Throws ObjectDisposedException after disposal rather than returning the wrapper.
        /// </summary>
        public SoSFImageDataAdapter inImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_inImage;
        public SoSFInt32 elementSize => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_elementSize;
        public SoSFEnum<PrecisionModes> precisionMode => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_precisionMode;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outImage;
        /// <summary>
        /// Only the static constructor calls this, after setting the flag; the guard throws on any
        /// earlier call.
        /// </summary>
        static private void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.aoix();
        }
        #endregion

        #region Personnalized Methods
        /// <summary>
        /// Wraps the native object at obj; the base always receives ConstructorCommand.Internal
        /// here.
        /// </summary>
        protected internal unsafe SoClosingBallProcessing3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
        {
            bool success = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                // Must come before InitializeManagedFields, which reads UnmanagedHandle to add the
                // inputs.
                SetUnmanagedHandle(new IntPtr((global::SoClosingBallProcessing3d*)obj.ToPointer()), 
                    true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Reached with success false only when a step above threw; the object is then
                // disposed and the exception continues.
                if (!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new and calls the base version at the end, so both sets of
        /// fields are created.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_precisionMode = new SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // elementSize is bound as a 32-bit integer field through the pointer
            // SoFieldContainer_addField returns.
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Checks the flag and forwards c to the base; no handle is set and the wrappers remain
        /// null.
        /// </summary>
        protected internal SoClosingBallProcessing3d(SoNetBase.ConstructorCommand c)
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
        static SoClosingBallProcessing3d()
        {
            // Ensure classInitialized is set on entry 
            classInitialized = true;
            // Makes SoNetBase's static constructor run before the native init step.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
