/*
 * Exposes a native two-dimensional engine to managed code through three image input fields, a
 * projection-mode enum and two image outputs. The static constructor runs once for the type. It
 * flags the class as initialized, triggers SoNetBase's static constructor and then calls the
 * native class initializer. Building from a native pointer stores that pointer as the handle
 * before any field wrapper is made. This order is needed because every input wrapper is obtained
 * by name from that handle. The getters give out the wrappers only while the object is not
 * disposed.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    /// <summary>
    /// This class is used to perform the 2D Gradient Radial Estimation of Label feature engine.
    /// </summary>
    public unsafe partial class SoRadialGradientLabelProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// The two outputs are built from this engine and a port name; no native field pointer is
        /// involved.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outNormalImage;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outTangentImage;
        /// <summary>
        /// Only the static constructor sets this to true, and every constructor and the native
        /// initializer check it first.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFEnum<ProjectionModes> m_projectionMode;
        private SoSFImageDataAdapter m_inGradientXImage;
        private SoSFImageDataAdapter m_inGradientYImage;
        private SoSFImageDataAdapter m_inMarkerImage;
        /// <summary>
        /// Always returns the stored wrapper and throws ObjectDisposedException once the object has
        /// been disposed.
        /// </summary>
        public SoSFImageDataAdapter inGradientXImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_inGradientXImage;
            }
        }
        public SoSFImageDataAdapter inGradientYImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_inGradientYImage;
            }
        } 
        public SoSFImageDataAdapter inMarkerImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_inMarkerImage;
            }
        } 
        public SoSFEnum<ProjectionModes> projectionMode
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_projectionMode;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outNormalImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_outNormalImage;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter,SoImageDataAdapter> outTangentImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_outTangentImage;
            }
        } 

#region Constructors & destructors

        private static void NativeDerivedClassInit()
        {
            // Throws if the static constructor has not yet set the class flag.
            if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
            SoRadialGradientLabelProcessing2d_cs.SoRadialGradientLabelProcessing2d_CPPSoRadialGradientLabelProcessing2d_Init();

        }
        /// <summary>
        /// The base gets ConstructorCommand.Disable whatever c holds; this instance's native object
        /// is the one obj points to.
        /// </summary>
        protected internal SoRadialGradientLabelProcessing2d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Remains false if any step throws, so the finally block disposes only on failure.
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                global::System.IntPtr classObject;
                // The address is unchanged; the cast only gives it the native type before it is
                // wrapped again.
                global::SoRadialGradientLabelProcessing2d* native = (global::SoRadialGradientLabelProcessing2d*) obj.ToPointer();
                classObject = new global::System.IntPtr(native);
                // Setting the handle first matters, because InitializeManagedFields dereferences
                // UnmanagedHandle for each field name.
                SetUnmanagedHandle(classObject, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();

                onexit = true;
            }
            finally
            {
                // A failed construction disposes the partial object before the exception leaves
                // the constructor.
                if (onexit == false) this.Dispose(true);
            }
        }

        /// <summary>
        /// Marked new, so it hides the base version; the pointer constructor calls it explicitly
        /// and it calls the base version at the end.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outNormalImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outNormalImage");
            m_outTangentImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outTangentImage");
            // Every input is fetched by name with SoFieldContainer_addField and wrapped with
            // CreateFromInstance, so each string must match the native field it stands for.
            m_projectionMode = new SoSFEnum<ProjectionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGradientXImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGradientYImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMarkerImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMarkerImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base class fields are set up last, after this class's own fields.
            base.InitializeManagedFields();
        }

         /// <summary>
         /// Hands c to the base and checks the flag only; it sets no handle and creates no field
         /// wrappers.
         /// </summary>
         protected internal unsafe SoRadialGradientLabelProcessing2d(ConstructorCommand c) : base(c)
        {
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                onexit = true;
            }
            finally
            {
                if(onexit == false) this.Dispose(true);
            }
        }

        static SoRadialGradientLabelProcessing2d()
        {
            // Set before NativeDerivedClassInit runs, because that method throws while the flag is
            // false.
            classInitialized = true;
            // Ensures the SoNetBase static constructor has completed before native initialization.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }
#endregion

#region Enums

        /// <summary>
        /// Enum type of the projectionMode field; the values it stores are the explicit numbers 0
        /// and 1 given here.
        /// </summary>
        public enum ProjectionModes
        {
            GRADIENT_NORMAL = 0,
            GRADIENT_NORMAL_TANGENTIAL = 1,
        }


#endregion

    }


}
