/*
 * Wraps a native 3D axis-swapping engine that has an image input, a transposition-mode enum field
 * and an image output. The static constructor sets the class flag, runs SoNetBase's static setup
 * and calls the native class init in that order, and the instance constructors check the flag
 * before doing anything else. The pointer constructor attaches the native object and then binds
 * the three wrappers by name. Each property throws ObjectDisposedException once the object is
 * disposed and otherwise returns its wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;

    public partial class SoSwapAxisProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// Five members with implicit values 0 to 4, from XYZ_TO_YXZ up to XYZ_TO_ZYX. Each name
        /// pairs the input axis order XYZ with a target order, and together they cover every
        /// ordering of three axes except XYZ itself.
        /// </summary>
        public enum TranspositionModes
        {
            XYZ_TO_YXZ,
            XYZ_TO_XZY,
            XYZ_TO_YZX,
            XYZ_TO_ZXY,
            XYZ_TO_ZYX
        }
        #region Input/output properties

        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

        /// <summary>
        /// Guard flag that the static constructor sets; the instance constructors and
        /// NativeDerivedClassInit throw if it is false.
        /// </summary>
        private static bool classInitialized = false;

        private SoSFImageDataAdapter m_inImage;
        public SoSFImageDataAdapter inImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_inImage;
            }
        }
        /// <summary>
        /// An enum field typed on TranspositionModes, bound to the native field named
        /// "transpositionMode".
        /// </summary>
        private SoSFEnum<SoSwapAxisProcessing3d.TranspositionModes> m_transpositionMode;
        public SoSFEnum<SoSwapAxisProcessing3d.TranspositionModes> transpositionMode
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_transpositionMode;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_outImage;
            }
        }
        #endregion

        #region Private static methods
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            ImageVizPInvoke.SoSwapAxisProcessing3d_NativeDerivedClassInit();
        }
        #endregion

        #region Internal constructors
        /// <summary>
        /// The base is built with Firstinit, then the handle is stored and the wrappers are bound.
        /// Any exception in the try block triggers Dispose(true) in the finally block, so a
        /// half-built wrapper does not keep the native object.
        /// </summary>
        protected internal unsafe SoSwapAxisProcessing3d(IntPtr obj, ConstructorCommand c)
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
                // Depends on the handle set just above, because each lookup reads UnmanagedHandle.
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
        /// The output is created from this engine and its name, and inImage and transpositionMode
        /// are fetched from the native container by name. The base method runs last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_transpositionMode = new SoSFEnum<SoSwapAxisProcessing3d.TranspositionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transpositionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command to the base and only verifies the static flag; none of the three
        /// wrappers is assigned here.
        /// </summary>
        protected internal SoSwapAxisProcessing3d(ConstructorCommand c)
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
        /// The flag is set before NativeDerivedClassInit so that its guard does not throw, and
        /// SoNetBase is initialized before the native call.
        /// </summary>
        static SoSwapAxisProcessing3d()
        {
            classInitialized = true;
            //Ensure that SoNetBase is initialized
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion
    }
}
