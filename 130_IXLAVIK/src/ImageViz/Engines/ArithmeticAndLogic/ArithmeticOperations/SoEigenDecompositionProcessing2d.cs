/*
 * Wraps a native SoEigenDecompositionProcessing2d engine. It takes one inSymmetricMatrixImage
 * input and an outputSelection bit mask, and exposes three image outputs for two eigenvector
 * images and an eigenvalue image. The public parameterless constructor asks
 * Module1.NewNativeObject for a native instance and chains to the wrapping constructor. That
 * constructor stores the pointer as the unmanaged handle and then builds every field wrapper. The
 * static constructor sets classInitialized, runs SoNetBase's static constructor and then calls
 * Module1.aqtu; instance constructors throw until that has happened. Each accessor throws
 * ObjectDisposedException after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations {
using System;


    //--------------------------------------------------------------------------
    public partial class SoEigenDecompositionProcessing2d :
            SoImageVizEngine {

        // Nested Types
        // - defined after main class


        //  Fields
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outEigenVector2Image;
        /// <summary>
        /// Like the other two outputs, this wrapper is built in InitializeManagedFields from this
        /// engine and a field name. It is not looked up through SoFieldContainer_addField the way
        /// the inputs are.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outEigenValuesImage;

        /// <summary>
        /// Only the static constructor sets this to true; it guards NativeDerivedClassInit and both
        /// instance constructors.
        /// </summary>
        private static bool classInitialized;

        //  Functions
        /// <summary>
        /// Calls static constructor.
        /// </summary>
        private static void NativeDerivedClassInit() {
            // This passes because the static constructor sets the flag before it calls this
            // method.
            if (!classInitialized)
                throw new Exception( "Unexpected behavior of static constructors." );
            // Runs only from the static constructor, after SoNetBase's class constructor has been
            // forced to run.
            Module1.aqtu(); // call static constructor
        }

        // Fields
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter  m_inSymmetricMatrixImage;
        /// <summary>
        /// Holds a combination of OutputSelections bits rather than a single enum value.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBitMask<OutputSelections>  m_outputSelection;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outEigenVector1Image;

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inSymmetricMatrixImage {
            get {
                // Every accessor in this class does the same check: after HasDispose becomes true
                // it throws instead of returning the stored wrapper.
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter temp = m_inSymmetricMatrixImage; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFBitMask<OutputSelections>  outputSelection {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFBitMask<OutputSelections>  temp = m_outputSelection; return temp;
            }
        }

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>  outEigenVector1Image {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> temp = m_outEigenVector1Image; return temp;
            }
        }

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>  outEigenVector2Image {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> temp = m_outEigenVector2Image; return temp;
            }
        }

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>  outEigenValuesImage {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> temp = m_outEigenValuesImage; return temp;
            }
        }

        /// <summary>
        /// Constructor. Wrapper around an existing object instance.
        /// </summary>
        /// <param name="obj">[in] C++ object instance to wrap.</param>
        /// <param name="c">[in] cookie.</param>
        protected internal unsafe SoEigenDecompositionProcessing2d ( IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( IXLAVIK.Inventor.SoNetBase.ConstructorCommand.OBJECT_IMPLEMENTATION ) {
            // Whatever c is, the base receives OBJECT_IMPLEMENTATION. The flag becomes true only
            // after the handle is set and the fields are built. An exception at any earlier step
            // leaves it false, so the finally block disposes this instance before the exception
            // propagates.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                IntPtr value;
                // Casting to the native type's pointer and back to an IntPtr leaves the address
                // unchanged.
                global::SoEigenDecompositionProcessing2d* ptr = ( global::SoEigenDecompositionProcessing2d* ) obj.ToPointer();
                value = new IntPtr ( ptr );
                // The handle has to be set here, because InitializeManagedFields passes
                // UnmanagedHandle.ToPointer() to Module1.SoFieldContainer_addField for each input
                // field.
                SetUnmanagedHandle ( value, true );
                CandidateForStrongReference = true;
                // Runs last, once the handle exists; this is the only constructor path shown that
                // fills the m_ fields.
                InitializeManagedFields ();
                alreadyCalled = true;
            } finally {
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // The three outputs are wrappers built from this engine and their names. The two
            // inputs wrap the pointer that Module1.SoFieldContainer_addField returns for the given
            // name on this handle, using CreateFromInstance.
            m_outEigenVector2Image = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outEigenVector2Image");
            m_outEigenValuesImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outEigenValuesImage");
            m_inSymmetricMatrixImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inSymmetricMatrixImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outputSelection = new IXLAVIK.Inventor.Fields.SoSFBitMask<OutputSelections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outputSelection")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outEigenVector1Image = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outEigenVector1Image");
            // The base class's managed fields are set up after this class's own fields.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Module1.NewNativeObject is called with the class name, and the resulting pointer goes to
        /// the wrapping constructor. The CreateInstance command passed along is not forwarded; the
        /// base still receives OBJECT_IMPLEMENTATION.
        /// </summary>
        public unsafe SoEigenDecompositionProcessing2d() : this(new IntPtr(global::Module1.NewNativeObject("SoEigenDecompositionProcessing2d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">[in] command used to call the parent class constructor.</param>
        /// 
        protected internal SoEigenDecompositionProcessing2d( IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( c ) {
            // On this path the constructor only checks the flag and passes c to the base. It sets
            // no handle and builds no field wrappers.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                alreadyCalled = true;
            } finally {
                // The flag stays false only if the check above threw; in that case the instance is
                // disposed before the exception leaves the constructor.
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        static SoEigenDecompositionProcessing2d() {
            // This is set first, because NativeDerivedClassInit throws if the flag is false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run before the native init call; if it has
            // already run, this call has no effect.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        //--------------------------------------------------------------------------
        [Flags]
        public enum OutputSelections {
            /// <summary>
            /// These values are distinct bits, so they combine with |. For example, EIGEN_VECTOR_1
            /// | EIGEN_VALUES is 0x1 | 0x4 = 0x5, which selects the first eigenvector image and the
            /// eigenvalue image and leaves out EIGEN_VECTOR_2.
            /// </summary>
            EIGEN_VECTOR_1 = 0x1,
            EIGEN_VECTOR_2 = 0x2,
            EIGEN_VALUES = 0x4,
        }
    }
}
