/*
 * Wraps a native SoEigenDecompositionProcessing3d engine. It has one inSymmetricMatrixImage input
 * and an outputSelection bit mask, plus four image outputs for three eigenvector images and an
 * eigenvalue image. The static constructor sets classInitialized, forces SoNetBase's static
 * constructor to run and calls Module1.aqvc; both instance constructors throw until that flag is
 * set. The wrapping constructor records the native pointer as the unmanaged handle and then builds
 * the input wrappers through Module1.SoFieldContainer_addField and the output wrappers from field
 * names. Every accessor throws ObjectDisposedException once HasDispose is true.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations {
using System;


    //--------------------------------------------------------------------------
    public partial class SoEigenDecompositionProcessing3d :
            SoImageVizEngine {

        // Nested Types
        // - defined after main class


        //  Fields
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outEigenVector3Image;
        /// <summary>
        /// All four output wrappers are built in InitializeManagedFields from this engine and a
        /// field name; none of them goes through SoFieldContainer_addField.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outEigenValuesImage;

        /// <summary>
        /// Only the static constructor sets this flag. NativeDerivedClassInit and the instance
        /// constructors check it before doing any work.
        /// </summary>
        private static bool classInitialized;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outEigenVector2Image;

        //  Functions
        /// <summary>
        /// Calls static constructor.
        /// </summary>
        private static void NativeDerivedClassInit() {
            // This passes on the normal path, because the static constructor sets the flag before
            // calling here.
            if (!classInitialized)
                throw new Exception( "Unexpected behavior of static constructors." );
            // Reached only from the static constructor, after SoNetBase's class constructor has
            // been forced to run.
            Module1.aqvc(); // call static constructor
        }

        // Fields
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter  m_inSymmetricMatrixImage;
        /// <summary>
        /// Holds a bitwise combination of this class's own OutputSelections values, not a single
        /// choice.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBitMask<OutputSelections>  m_outputSelection;
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outEigenVector1Image;

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inSymmetricMatrixImage {
            get {
                // Each accessor in this class performs the same check and throws after disposal
                // instead of returning its stored wrapper.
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

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>  outEigenVector3Image {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> temp = m_outEigenVector3Image; return temp;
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
        protected internal unsafe SoEigenDecompositionProcessing3d ( IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( IXLAVIK.Inventor.SoNetBase.ConstructorCommand.OBJECT_IMPLEMENTATION ) {
            // Whatever c is, the base is given OBJECT_IMPLEMENTATION. The flag turns true only
            // after the handle is set and the fields are built. If any step before that throws,
            // the finally block calls Dispose(true) and then the exception continues.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                IntPtr value;
                // The pointer is cast to the native class type and back, so value holds the same
                // address as obj.
                global::SoEigenDecompositionProcessing3d* ptr = ( global::SoEigenDecompositionProcessing3d* ) obj.ToPointer();
                value = new IntPtr ( ptr );
                // Setting the handle here is required, because InitializeManagedFields passes
                // UnmanagedHandle to Module1.SoFieldContainer_addField for the two input fields.
                SetUnmanagedHandle ( value, true );
                CandidateForStrongReference = true;
                // This runs only after the handle is set; if it is skipped, every m_ field stays
                // null.
                InitializeManagedFields ();
                alreadyCalled = true;
            } finally {
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // The outputs are built from this engine and their names. The inputs
            // inSymmetricMatrixImage and outputSelection wrap the pointer that
            // SoFieldContainer_addField returns for their names on this handle, using
            // CreateFromInstance.
            m_outEigenVector3Image = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outEigenVector3Image");
            m_outEigenValuesImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outEigenValuesImage");
            m_outEigenVector2Image = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outEigenVector2Image");
            m_inSymmetricMatrixImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inSymmetricMatrixImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outputSelection = new IXLAVIK.Inventor.Fields.SoSFBitMask<OutputSelections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outputSelection")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outEigenVector1Image = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outEigenVector1Image");
            // The base class's fields are initialized after all six of this class's wrappers
            // exist.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">[in] command used to call the parent class constructor.</param>
        /// 
        protected internal SoEigenDecompositionProcessing3d( IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( c ) {
            // This constructor only checks the flag and passes c to the base. It sets no unmanaged
            // handle and builds no field wrappers.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                alreadyCalled = true;
            } finally {
                // The flag is false here only when the check threw; the instance is then disposed
                // before the exception leaves the constructor.
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        static SoEigenDecompositionProcessing3d() {
            // This must be set before NativeDerivedClassInit, which throws while the flag is
            // false.
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has run before the native init call; if it
            // already ran, this does nothing.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        //--------------------------------------------------------------------------
        [Flags]
        public enum OutputSelections {
            /// <summary>
            /// Each value is its own bit, so selections combine with |. For example, EIGEN_VECTOR_1
            /// | EIGEN_VECTOR_3 is 0x5, and all four together give 0xF. EIGEN_VALUES is 0x8 here
            /// but 0x4 in the 2d class's OutputSelections, so the two nested enums are not
            /// interchangeable.
            /// </summary>
            EIGEN_VECTOR_1 = 0x1,
            EIGEN_VECTOR_2 = 0x2,
            EIGEN_VECTOR_3 = 0x4,
            EIGEN_VALUES = 0x8,
        }
    }
}
