/*
 * Wraps a native SoDoBFilterProcessing engine. Its inputs are an inImage, a computeMode that
 * reuses SoImageVizEngine.ComputeModes, and two integer fields, smallBoxSize and largeBoxSize; its
 * output is outImage. The static constructor sets classInitialized, makes SoNetBase's static
 * constructor run and then calls Module1.aqsm; both instance constructors throw while the flag is
 * false. The wrapping constructor records the native pointer as the unmanaged handle before
 * InitializeManagedFields uses it to fetch the input fields. Accessors throw
 * ObjectDisposedException once HasDispose is true.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.Laplacian {
using System;


    //--------------------------------------------------------------------------
    public partial class SoDoBFilterProcessing :
            SoImageVizEngine {


        //  Fields
        private IXLAVIK.Inventor.Fields.SoSFInt32  m_largeBoxSize;
        /// <summary>
        /// This output wrapper is built from this engine and the name "outImage", not from a
        /// SoFieldContainer_addField pointer.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outImage;

        /// <summary>
        /// Only the static constructor sets this to true. NativeDerivedClassInit and the instance
        /// constructors refuse to run while it is false.
        /// </summary>
        private static bool classInitialized;

        //  Functions
        /// <summary>
        /// Calls static constructor.
        /// </summary>
        private static void NativeDerivedClassInit() {
            // This passes on the normal path, because the static constructor sets the flag first.
            if (!classInitialized)
                throw new Exception( "Unexpected behavior of static constructors." );
            // Runs once, from the static constructor, after SoNetBase's class constructor has been
            // forced to run.
            Module1.aqsm(); // call static constructor
        }

        // Fields
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>  m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter  m_inImage;
        private IXLAVIK.Inventor.Fields.SoSFInt32  m_smallBoxSize;

        public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>  computeMode {
            get {
                // Every accessor here performs this check, so no field wrapper is returned after
                // disposal.
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>  temp = m_computeMode; return temp;
            }
        }

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter temp = m_inImage; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFInt32 smallBoxSize {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFInt32 temp = m_smallBoxSize; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFInt32 largeBoxSize {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFInt32 temp = m_largeBoxSize; return temp;
            }
        }

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>  outImage {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> temp = m_outImage; return temp;
            }
        }

        /// <summary>
        /// Constructor. Wrapper around an existing object instance.
        /// </summary>
        /// <param name="obj">[in] C++ object instance to wrap.</param>
        /// <param name="c">[in] cookie.</param>
        protected internal unsafe SoDoBFilterProcessing ( IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( IXLAVIK.Inventor.SoNetBase.ConstructorCommand.OBJECT_IMPLEMENTATION ) {
            // The base gets OBJECT_IMPLEMENTATION regardless of c. The flag is set only after the
            // handle and fields are in place; if anything before that throws, the finally block
            // disposes the instance and the exception propagates.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                IntPtr value;
                // The round trip through the native class pointer leaves the address unchanged, so
                // value equals obj.
                global::SoDoBFilterProcessing* ptr = ( global::SoDoBFilterProcessing* ) obj.ToPointer();
                value = new IntPtr ( ptr );
                // This must precede InitializeManagedFields, which passes UnmanagedHandle to
                // Module1.SoFieldContainer_addField for each of the four inputs.
                SetUnmanagedHandle ( value, true );
                CandidateForStrongReference = true;
                InitializeManagedFields ();
                alreadyCalled = true;
            } finally {
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each input wraps the pointer returned by SoFieldContainer_addField for its name on
            // this handle, using CreateFromInstance. The outImage output is built from this engine
            // and its name instead.
            m_largeBoxSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "largeBoxSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_smallBoxSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "smallBoxSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class's fields are set up after this class's five wrappers.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">[in] command used to call the parent class constructor.</param>
        /// 
        protected internal SoDoBFilterProcessing( IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( c ) {
            // This constructor only checks the flag and passes c to the base. It sets no handle,
            // so the m_ fields stay null unless InitializeManagedFields runs later.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                alreadyCalled = true;
            } finally {
                // The flag is false here only if the check threw; the instance is then disposed
                // before the exception leaves.
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        static SoDoBFilterProcessing() {
            // This is set before NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run before the native init call; if it has
            // already run, this does nothing.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
