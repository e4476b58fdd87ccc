/*
 * Binds a native engine object to managed wrappers for an image input, an integer elementSize, two
 * enum settings, computeMode and neighborhood3d, and one image output. The static constructor sets
 * classInitialized, runs SoNetBase's static constructor, then NativeDerivedClassInit; the
 * constructors and that method throw while the flag is false. The pointer constructor sets the
 * native handle, then builds the wrappers, adding each input to the native container through that
 * handle, and disposes the object if any step fails. Every accessor throws once the object is
 * disposed.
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
    /// This engine computes the morphological closing of an image.<para/>
    /// It has a parameter “elementSize,” which represents the element applied for the dilation,<para/>
    /// and a parameter “computeMode,” which is used to consider all possible directions for the structuring element.<para/>
    /// The “neighborhood3d” field can be used to extend the neighborhood,<para/>
    /// which is a 3×3×3 cube (26-connexity), to an 18-connected neighborhood (3×3×3 cube without the 8 corners)<para/>
    /// or a 6-connected neighborhood (cross).
    /// </summary>
    public class SoClosingCubeProcessing : SoImageVizEngine
    {
        #region Output Fields
        /// <summary>
        /// Null until InitializeManagedFields assigns it; the same holds for the input wrappers
        /// below.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        #endregion
        /// <summary>
        /// Set first in the static constructor; the instance constructors and
        /// NativeDerivedClassInit throw if it is still false.
        /// </summary>
        static bool classInitialized = false;
        #region Fields
        /// <summary>
        /// Typed with the ComputeModes and Neighborhood3ds enums, so values set through these
        /// wrappers are limited to those enums' members.
        /// </summary>
        private SoSFEnum<ComputeModes> m_computeMode;
        private SoSFEnum<Neighborhood3ds> m_neighborhood3d;
        private SoSFImageDataAdapter m_inImage;
        private SoSFInt32 m_elementSize;
        #endregion
        #region Methods
        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true.
        /// </summary>
        public SoSFEnum<ComputeModes> computeMode => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_computeMode;
        public SoSFEnum<Neighborhood3ds> neighborhood3d => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_neighborhood3d;
        public SoSFImageDataAdapter inImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_inImage;
        public SoSFInt32 elementSize => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_elementSize;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage => HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_outImage;
        /// <summary>
        /// Called only from the static constructor after the flag is set; the guard throws if it
        /// runs earlier.
        /// </summary>
        static private void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.aoln();
        }
        #endregion

        #region Personnalized Methods
        /// <summary>
        /// Wraps the existing native object at obj; the base is always built with
        /// ConstructorCommand.Internal.
        /// </summary>
        protected internal unsafe SoClosingCubeProcessing(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
        {
            bool success = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                // The handle must be set first, because InitializeManagedFields adds each input
                // through UnmanagedHandle.ToPointer().
                SetUnmanagedHandle(new IntPtr((global::SoClosingCubeProcessing*)obj.ToPointer()), 
                    true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // success is still false only if a step above threw; the partly built object is
                // then disposed and the exception propagates.
                if (!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// The new modifier hides the base method; base.InitializeManagedFields still runs, after
        /// this class's wrappers exist.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            // Each input wrapper is created from the pointer SoFieldContainer_addField returns for
            // the named field on the native handle.
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards c to the base and checks the flag only; the wrappers stay null after it
        /// returns.
        /// </summary>
        protected internal SoClosingCubeProcessing(SoNetBase.ConstructorCommand c)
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
        static SoClosingCubeProcessing()
        {
            // Ensure classInitialized is set on entry 
            classInitialized = true;
            // SoNetBase's static constructor is forced to run before the native init call.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
