/*
 * Wraps a native three-dimensional engine object and exposes four image input fields (X, Y and Z
 * gradients plus a marker) and one image output. Type setup happens once in the static
 * constructor. It marks the class as initialized, makes SoNetBase run its static setup and then
 * calls the native class initializer. An instance built from a native pointer first takes that
 * pointer as its handle. It then creates a managed wrapper for each named native field, and the
 * getters give those wrappers out only until disposal.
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
    /// This class is used to perform the 3D Radial Gradient Contour Process feature engine.
    /// </summary>
    ///
    /// <remarks>
    /// <para>This engine is used to reject samples of gradient that are radiometrically weak. The
    /// rejection is made per particle. Particles are separated one from the other thanks to a marker @B
    /// image @b.</para>
    ///
    /// <B>Ports</B>
    /// Input Ports : @B inGradientXImage @b ,  @B inGradientYImage @b ,  @B inGradientZImage @b
    ///  and  @B inMarkerImage.\\
    /// Input/Output Ports : no Input/Output Ports.\\
    /// Output Ports : @B outNormalImage.\\
    ///\htmlonly
    ///<dl>
    ///<dt><b><span class="term">See Also</span></b></dt>
    ///<dd>SoRadialGradientContourProcessing2d. </dd>
    ///</dl>
    ///\endhtmlonly
    /// </remarks> 
    public unsafe partial class SoRadialGradientContourProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// Only the static constructor sets this to true, and both constructors and
        /// NativeDerivedClassInit throw while it is false.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFImageDataAdapter m_inGradientXImage;
        private SoSFImageDataAdapter m_inGradientYImage;
        private SoSFImageDataAdapter m_inGradientZImage;
        /// <summary>
        /// Hands back the wrapper created in InitializeManagedFields; once the object is disposed
        /// it throws ObjectDisposedException.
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
        public SoSFImageDataAdapter inGradientZImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_inGradientZImage;
            }
        }

        /// <summary>
        /// Declared among the properties rather than with the other inputs; field order has no
        /// effect on how it is initialized.
        /// </summary>
        private SoSFImageDataAdapter m_inMarkerImage;
        public SoSFImageDataAdapter inMarkerImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_inMarkerImage;
            }
        }
        /// <summary>
        /// The only output port of this engine, created from the engine itself and the port name
        /// rather than from a field pointer.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outNormalImage;
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outNormalImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_outNormalImage;
            }
        }

#region Constructors & destructors

        private static void NativeDerivedClassInit()
        {
            // Fails fast if called before the static constructor has set the class flag.
            if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
            SoRadialGradientContourProcessing3d_cs.SoRadialGradientContourProcessing3d_CPPSoRadialGradientContourProcessing3d_Init();

        }
        /// <summary>
        /// Ignores c and always builds the base with ConstructorCommand.Disable; the native object
        /// comes from obj.
        /// </summary>
        protected internal SoRadialGradientContourProcessing3d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Set only once every step has succeeded, which lets the finally block detect a
            // failure part way through.
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                global::System.IntPtr classObject;
                // The cast and rewrap keep the address unchanged; only its static type differs.
                global::SoRadialGradientContourProcessing3d* native = (global::SoRadialGradientContourProcessing3d*) obj.ToPointer();
                classObject = new global::System.IntPtr(native);
                // Storing the handle has to come first, since InitializeManagedFields calls
                // UnmanagedHandle.ToPointer for each field.
                SetUnmanagedHandle(classObject, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();

                onexit = true;
            }
            finally
            {
                // On failure the partly constructed object is disposed and the exception keeps
                // propagating.
                if (onexit == false) this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new instead of overriding it, so it runs only where this
        /// class calls it by name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The string passed to SoFieldContainer_addField selects the native field that the
            // wrapper is bound to.
            m_inGradientXImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGradientYImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGradientZImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientZImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMarkerImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMarkerImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Unlike the inputs, the output is not registered on the native handle here; it is
            // built from this engine and the port name.
            m_outNormalImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outNormalImage");
            // The base fields are initialized after this class's own.
            base.InitializeManagedFields();
        }

         /// <summary>
         /// Forwards c to the base and checks the class flag; it assigns no handle and builds no
         /// field wrappers.
         /// </summary>
         protected internal unsafe SoRadialGradientContourProcessing3d(ConstructorCommand c) : base(c)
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

        static SoRadialGradientContourProcessing3d()
        {
            // Must precede NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Makes sure the SoNetBase type initializer has run before native initialization.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Native class initialization happens once per type, here in the static constructor.
            NativeDerivedClassInit();

        }
#endregion

    }

}
