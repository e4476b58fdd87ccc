/*
 * Gives managed code access to a native three-dimensional engine through four image input fields
 * (X, Y and Z gradients and a marker) and one image output. The static constructor runs once per
 * type. It sets the class flag, runs SoNetBase's static constructor and then the native class
 * initializer, in that order. When built from a native pointer, the object stores the pointer as
 * its handle and then binds each input wrapper by name to that handle. It then creates the output
 * wrapper. Every getter throws once the object has been disposed.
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
    /// This class is used to perform the 3D Gradient Radial Estimation of Label feature engine.
    /// </summary>
    ///
    /// <remarks>
    ///\htmlonly
    ///<B style="color:Blue">Ports</B>
    ///<dl>
    ///<dt><b><span class="term">Input Ports :</span></b>
    ///</dt>
    ///<dd> inGradientXImage <a class="el" href="classSoImageVizEngine.html#PortForInput">(?)</a>,
    /// inGradientYImage <a class="el" href="classSoImageVizEngine.html#PortForInput">(?)</a>,
    /// inGradientZImage <a class="el" href="classSoImageVizEngine.html#PortForInput">(?)</a> and
    /// inMarkerImage <a class="el" href="classSoImageVizEngine.html#PortForInput">(?)</a>.
    ///</dd>
    ///
    /// <dt><b><span class="term">Input/Output Ports :</span></b>
    ///</dt>
    ///<dd> no Input/Output ports. </dd>
    ///
    /// <dt><b><span class="term">Output Ports :</span></b>
    ///</dt>
    ///<dd> outNormalImage <a class="el" href="classSoImageVizEngine.html#PortForOutput">(?)</a>.
    ///</dd>
    ///
    /// <dt><b><span class="term">See Also :</span></b>
    ///</dt>
    ///<dd> <A HREF="class_so_radial_gradient_label_processing2d.html">SoRadialGradientLabelProcessing2d</A>.
    ///</dd>
    ///</dl>
    ///\endhtmlonly
    /// </remarks> 
    public unsafe partial class SoRadialGradientLabelProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// Only the static constructor sets this to true, and the constructors and the native
        /// initializer refuse to run while it is false.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFImageDataAdapter m_inGradientXImage;
        private SoSFImageDataAdapter m_inGradientYImage;
        private SoSFImageDataAdapter m_inGradientZImage;
        /// <summary>
        /// Returns the single wrapper made during initialization and throws ObjectDisposedException
        /// after disposal.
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
        /// Placed among the properties instead of with the other input fields; this changes nothing
        /// about its initialization.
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
        /// The engine's only output, created from this engine and a port name instead of a native
        /// field pointer.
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
            // Guards against running before the static constructor has set the class flag.
            if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
            SoRadialGradientLabelProcessing3d_cs.SoRadialGradientLabelProcessing3d_CPPSoRadialGradientLabelProcessing3d_Init();

        }
        /// <summary>
        /// c is unused; the base is always built with ConstructorCommand.Disable and the native
        /// object is the one at obj.
        /// </summary>
        protected internal SoRadialGradientLabelProcessing3d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Flipped to true only at the end of the try block, so the finally block disposes only
            // when a step has thrown.
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                global::System.IntPtr classObject;
                // Casting to the native type and wrapping again leaves the address equal to obj's.
                global::SoRadialGradientLabelProcessing3d* native = (global::SoRadialGradientLabelProcessing3d*) obj.ToPointer();
                classObject = new global::System.IntPtr(native);
                // InitializeManagedFields reads UnmanagedHandle, so the handle has to be stored
                // before that call.
                SetUnmanagedHandle(classObject, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();

                onexit = true;
            }
            finally
            {
                // After a failure the half-built object is disposed and the exception continues to
                // the caller.
                if (onexit == false) this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new; it runs only because the pointer constructor calls it,
        /// and it chains to the base version itself.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // SoFieldContainer_addField is called with the field's name on the native handle, and
            // the returned pointer is wrapped with CreateFromInstance.
            m_inGradientXImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientXImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGradientYImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientYImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inGradientZImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGradientZImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMarkerImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMarkerImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The output is created after all inputs, from this engine and its port name.
            m_outNormalImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outNormalImage");
            // Base class fields are initialized after the ones declared here.
            base.InitializeManagedFields();
        }

         /// <summary>
         /// Passes c to the base and checks the class flag only; it sets no handle and builds no
         /// field wrappers.
         /// </summary>
         protected internal unsafe SoRadialGradientLabelProcessing3d(ConstructorCommand c) : base(c)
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

        static SoRadialGradientLabelProcessing3d()
        {
            // Has to come before NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Runs the SoNetBase type initializer before the native class initializer.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Native initialization for the type is done once, from this static constructor.
            NativeDerivedClassInit();

        }
#endregion

    }

}
