/*
 * Wraps a native two-dimensional engine object so managed code can reach its fields: three image
 * inputs, a projection-mode enum and two image outputs. The static constructor runs once for the
 * type. It sets the class flag, forces the SoNetBase static setup and then calls the native class
 * initializer. The pointer constructor adopts an existing native object and stores its handle.
 * Only after that does it bind each managed field wrapper to the native field of the same name.
 * Each public accessor throws instead of handing out a wrapper once the object is disposed.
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
    /// This class is used to perform the 2D Radial Gradient Estimation of Contour feature engine.
    /// </summary>
    ///
    /// <remarks>
    /// <para>This engine is used to reject samples of gradient that are radiometrically weak. The
    /// rejection is made per particle. Particles are separated one from the other thanks to a marker @B
    /// image @b.</para>
    /// </remarks> 
    public unsafe partial class SoRadialGradientContourProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Output wrappers are built from this engine and a port name, not from a native field
        /// pointer as the input fields below are.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outNormalImage;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outTangentImage;
        /// <summary>
        /// Only the static constructor sets this to true, and the constructors and the native
        /// initializer throw while it is still false.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFEnum<ProjectionModes> m_projectionMode;
        private SoSFImageDataAdapter m_inGradientXImage;
        private SoSFImageDataAdapter m_inGradientYImage;
        private SoSFImageDataAdapter m_inMarkerImage;
        /// <summary>
        /// Returns the same stored wrapper on every call; after disposal the getter throws
        /// ObjectDisposedException instead.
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
            // Reaching this with the flag still false would mean the type's static setup ran out
            // of order.
            if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
            SoRadialGradientContourProcessing2d_cs.SoRadialGradientContourProcessing2d_CPPSoRadialGradientContourProcessing2d_Init();

        }
        /// <summary>
        /// The base is built with ConstructorCommand.Disable and the argument c is ignored; the
        /// handle comes only from obj.
        /// </summary>
        protected internal SoRadialGradientContourProcessing2d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Becomes true only after every step below succeeds, so the finally block can tell a
            // normal exit from an exception.
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                global::System.IntPtr classObject;
                // Casting to the native type and wrapping it again yields the same address that
                // obj holds.
                global::SoRadialGradientContourProcessing2d* native = (global::SoRadialGradientContourProcessing2d*) obj.ToPointer();
                classObject = new global::System.IntPtr(native);
                // The handle must be set before InitializeManagedFields, because that method reads
                // UnmanagedHandle to register every field.
                SetUnmanagedHandle(classObject, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();

                onexit = true;
            }
            finally
            {
                // If any step threw, the partly built object is disposed before the exception
                // reaches the caller.
                if (onexit == false) this.Dispose(true);
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it; the pointer
        /// constructor calls it directly.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outNormalImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outNormalImage");
            m_outTangentImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outTangentImage");
            // Each input is looked up by its string name through SoFieldContainer_addField on the
            // native handle, and the returned pointer is wrapped with CreateFromInstance; the name
            // is the only link between wrapper and native field.
            m_projectionMode = new SoSFEnum<ProjectionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGradientXImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGradientYImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMarkerImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMarkerImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class fields are set up after this class's own fields.
            base.InitializeManagedFields();
        }

         /// <summary>
         /// Passes c straight to the base and only checks the class flag; it sets no handle and
         /// creates no field wrappers.
         /// </summary>
         protected internal unsafe SoRadialGradientContourProcessing2d(ConstructorCommand c) : base(c)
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

        static SoRadialGradientContourProcessing2d()
        {
            // The flag is set first because NativeDerivedClassInit, called below, throws while it
            // is false.
            classInitialized = true;
            // Forces the SoNetBase static constructor to finish before the native class
            // initializer runs.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }
#endregion

#region Enums

        /// <summary>
        /// Type argument of the projectionMode field; the explicit numbers 0 and 1 are the values
        /// that field carries.
        /// </summary>
        public enum ProjectionModes
        {
            GRADIENT_NORMAL = 0,
            GRADIENT_NORMAL_TANGENTIAL = 1,
        }


#endregion

    }


}
