/*
 * Wraps a native engine object as a managed engine with an image input, an integer elementSize, a
 * precisionMode choice and one image output. The static constructor sets classInitialized, runs
 * SoNetBase's static constructor and then NativeDerivedClassInit; the constructors and that method
 * throw while the flag is false. Construction from a pointer sets the handle, then creates the
 * field wrappers, adding inputs to the native container through the handle. A failed step disposes
 * the object, and accessors throw after disposal.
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
    /// Computes the closing with a 2D x-y disk structuring element.<para/>
    /// The definition is:<para/>
    /// C = (Image O Disk) E Disk)<para/>
    /// where<para/>
    /// O denotes the opening ,<para/>
    /// E the erosion<para/>
    /// Disk is a 2D isotropic disk structuring element centered on the current pixel.<para/>
    /// The radius of the spherical structuring element can be set with the "elementSize" field.<para/>
    /// As Disk is a symmetrical structuring element, there are no orientations involved in this operation.<para/>
    /// </summary>
    public class SoClosingDiskProcessing2d : SoImageVizEngine
    {
        #region PrecisionModes enum
        /// <summary>
        /// 0 and 1 are assigned explicitly, so the stored values do not depend on member order.
        /// </summary>
        public enum PrecisionModes
        {
            FASTER = 0,
            PRECISE = 1,
        }
        #endregion
        #region Output Fields
        /// <summary>
        /// Assigned only in InitializeManagedFields; null before it, like the input wrappers.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        #endregion
        /// <summary>
        /// True from the first step of the static constructor on; every guard in this class checks
        /// it.
        /// </summary>
        static bool classInitialized = false;
        #region Fields
        private SoSFEnum<PrecisionModes> m_precisionMode;
        private SoSFImageDataAdapter m_inImage;
        private SoSFInt32 m_elementSize;
        #endregion
        #region Methods
        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true.
        /// </summary>
        public SoSFImageDataAdapter inImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_inImage;
        public SoSFInt32 elementSize => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_elementSize;
        public SoSFEnum<PrecisionModes> precisionMode => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_precisionMode;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outImage;
        /// <summary>
        /// Reached only from the static constructor once the flag is set; the guard throws on an
        /// earlier call.
        /// </summary>
        static private void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.aood();
        }
        #endregion

        #region Personnalized Methods
        /// <summary>
        /// Builds over the native object at obj; the base gets ConstructorCommand.Internal.
        /// </summary>
        protected internal unsafe SoClosingDiskProcessing2d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
        {
            bool success = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                // Needed before InitializeManagedFields, which reads UnmanagedHandle to add each
                // input field.
                SetUnmanagedHandle(new IntPtr((global::SoClosingDiskProcessing2d*)obj.ToPointer()), 
                    true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // A throw above leaves success false, so the partial object is disposed before the
                // exception propagates.
                if (!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method and calls it last, so this class's wrappers exist before the
        /// base's are created.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            // Typed with the nested PrecisionModes enum, so its values are FASTER or PRECISE.
            m_precisionMode = new SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only forwards c and checks the flag; no handle is set and every wrapper stays null.
        /// </summary>
        protected internal SoClosingDiskProcessing2d(SoNetBase.ConstructorCommand c)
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
        static SoClosingDiskProcessing2d()
        {
            // Ensure classInitialized is set on entry 
            classInitialized = true;
            // Makes SoNetBase's static constructor run before NativeDerivedClassInit.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
