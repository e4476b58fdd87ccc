/*
 * Wraps a native SoDistanceMeanQuantification2d engine, which has one inBinaryImage input field.
 * Its result comes through an analysis output typed by the nested SbDistanceMeanDetail struct. The
 * static constructor sets classInitialized, forces SoNetBase's static constructor to run and calls
 * Module1.aqre; the instance constructors throw until that flag is set. The wrapping constructor
 * stores the native pointer as the handle and then builds both wrappers. Both accessors throw
 * ObjectDisposedException once HasDispose is true.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures {
using System;


    //--------------------------------------------------------------------------
    public partial class SoDistanceMeanQuantification2d :
            SoImageVizEngine {

        /// <summary>
        /// Only the static constructor sets this to true; NativeDerivedClassInit and both instance
        /// constructors check it.
        /// </summary>
        private static bool classInitialized;

        // Nested Types
        // - defined after main class

        //  Fields
        private SoImageVizEngineAnalysisOutput<SbDistanceMeanDetail>
            m_outResult;

        //  Functions
        /// <summary>
        /// Calls static constructor.
        /// </summary>
        private static void NativeDerivedClassInit() {
            // This passes because the static constructor sets the flag before calling here.
            if (!classInitialized)
                throw new Exception( "Unexpected behavior of static constructors." );
            // Reached only from the static constructor, after SoNetBase's class constructor has
            // been forced to run.
            Module1.aqre(); // call static constructor
        }

        // Fields
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter  m_inBinaryImage;

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inBinaryImage {
            get {
                // Both accessors make this check, so neither wrapper is returned after disposal.
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter temp = m_inBinaryImage; return temp;
            }
        }

        public SoImageVizEngineAnalysisOutput<SbDistanceMeanDetail>  outResult {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                SoImageVizEngineAnalysisOutput<SbDistanceMeanDetail> temp = m_outResult; return temp;
            }
        }

        /// <summary>
        /// Constructor. Wrapper around an existing object instance.
        /// </summary>
        /// <param name="obj">[in] C++ object instance to wrap.</param>
        /// <param name="c">[in] cookie.</param>
        protected internal unsafe SoDistanceMeanQuantification2d ( IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( IXLAVIK.Inventor.SoNetBase.ConstructorCommand.OBJECT_IMPLEMENTATION ) {
            // The base receives OBJECT_IMPLEMENTATION regardless of c. If any step below throws
            // before the flag is set, the finally block disposes this instance and the exception
            // propagates.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                IntPtr value;
                global::SoDistanceMeanQuantification2d* ptr = ( global::SoDistanceMeanQuantification2d* ) obj.ToPointer();
                value = new IntPtr ( ptr );
                // The handle is needed before InitializeManagedFields, which passes it to
                // SoFieldContainer_addField for inBinaryImage.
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
            // The analysis output is built from this engine and its name. The input wraps the
            // pointer that SoFieldContainer_addField returns for "inBinaryImage" on this handle.
            m_outResult = new SoImageVizEngineAnalysisOutput<SbDistanceMeanDetail>(this, "outResult");
            m_inBinaryImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">[in] command used to call the parent class constructor.</param>
        /// 
        protected internal SoDistanceMeanQuantification2d( IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( c ) {
            // This path only checks the flag and forwards c to the base; it builds neither
            // wrapper.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                alreadyCalled = true;
            } finally {
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        static SoDistanceMeanQuantification2d() {
            // This must be set before NativeDerivedClassInit, which throws if it is false.
            classInitialized = true;
            // Makes SoNetBase's static constructor run before the native init call; if it already
            // ran, this does nothing.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        //--------------------------------------------------------------------------
        public struct SbDistanceMeanDetail {
            /// <summary>
            /// The struct holds two float fields, m_distance followed by m_pixelDistance. As a C#
            /// struct it is sequentially laid out by default, taking 8 bytes. It serves as the type
            /// argument of the outResult analysis output.
            /// </summary>
            private float m_distance;
            private float m_pixelDistance;
        }
    }
}
