/*
 * Wraps a native SoEigenvaluesToStructurenessProcessing2d engine. Its inputs are an
 * inEigenvaluesImage, lightness and structureType enum fields, and two float fields, beta and
 * noiseCutoff; its output is outImage. The static constructor sets classInitialized, forces
 * SoNetBase's static constructor to run and calls Module1.aqwk; instance constructors throw until
 * then. The wrapping constructor sets the unmanaged handle first, because InitializeManagedFields
 * uses it to obtain each input field through Module1.SoFieldContainer_addField. Each accessor
 * throws ObjectDisposedException after disposal and otherwise returns the stored wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking {
using System;


    //--------------------------------------------------------------------------
    public partial class SoEigenvaluesToStructurenessProcessing2d :
            SoImageVizEngine {


        //  Fields
        private IXLAVIK.Inventor.Fields.SoSFFloat  m_noiseCutoff;
        /// <summary>
        /// Unlike the five inputs, the outImage wrapper is built from this engine and its name
        /// rather than from a SoFieldContainer_addField pointer.
        /// </summary>
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outImage;

        /// <summary>
        /// Only the static constructor sets this to true. NativeDerivedClassInit and both instance
        /// constructors check it.
        /// </summary>
        private static bool classInitialized;

        //  Functions
        /// <summary>
        /// Calls static constructor.
        /// </summary>
        private static void NativeDerivedClassInit() {
            // This passes because the static constructor sets the flag before it calls here.
            if (!classInitialized)
                throw new Exception( "Unexpected behavior of static constructors." );
            // Called only from the static constructor, after SoNetBase's class constructor has
            // been forced to run.
            Module1.aqwk(); // call static constructor
        }

        // Fields
        private IXLAVIK.Inventor.Fields.SoSFFloat  m_beta;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter  m_inEigenvaluesImage;
        /// <summary>
        /// Holds a single LightnessType value, BRIGHT or DARK, as an enum field.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<LightnessType>  m_lightness;
        private IXLAVIK.Inventor.Fields.SoSFEnum<StructureTypes>  m_structureType;

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inEigenvaluesImage {
            get {
                // All six accessors perform this check, so no wrapper is returned once HasDispose
                // is true.
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter temp = m_inEigenvaluesImage; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFEnum<LightnessType>  lightness {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFEnum<LightnessType>  temp = m_lightness; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFEnum<StructureTypes>  structureType {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFEnum<StructureTypes>  temp = m_structureType; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat  beta {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFFloat  temp = m_beta; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat  noiseCutoff {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFFloat  temp = m_noiseCutoff; return temp;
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
        protected internal unsafe SoEigenvaluesToStructurenessProcessing2d ( IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( IXLAVIK.Inventor.SoNetBase.ConstructorCommand.OBJECT_IMPLEMENTATION ) {
            // The base always receives OBJECT_IMPLEMENTATION, whatever c is. The flag becomes true
            // only after every step below succeeds; on any exception, the finally block disposes
            // the partly built instance and the exception propagates.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                IntPtr value;
                // The cast to the native class pointer and back to an IntPtr keeps the address
                // unchanged.
                global::SoEigenvaluesToStructurenessProcessing2d* ptr = ( global::SoEigenvaluesToStructurenessProcessing2d* ) obj.ToPointer();
                value = new IntPtr ( ptr );
                // The handle must be set here, because InitializeManagedFields passes
                // UnmanagedHandle to SoFieldContainer_addField for each of the five inputs.
                SetUnmanagedHandle ( value, true );
                CandidateForStrongReference = true;
                // Builds all six field wrappers; if this is skipped, the accessors return null.
                InitializeManagedFields ();
                alreadyCalled = true;
            } finally {
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each input wraps the pointer that Module1.SoFieldContainer_addField returns for its
            // name on this handle, using CreateFromInstance. The output built on the next line
            // uses only this engine and its name.
            m_noiseCutoff = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "noiseCutoff")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_beta = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "beta")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inEigenvaluesImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inEigenvaluesImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_lightness = new IXLAVIK.Inventor.Fields.SoSFEnum<LightnessType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lightness")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_structureType = new IXLAVIK.Inventor.Fields.SoSFEnum<StructureTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "structureType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class's fields are initialized after this class's fields.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">[in] command used to call the parent class constructor.</param>
        /// 
        protected internal SoEigenvaluesToStructurenessProcessing2d( IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( c ) {
            // This path only checks the flag and forwards c to the base. It builds no field
            // wrappers and sets no handle.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                alreadyCalled = true;
            } finally {
                // This is reached with the flag false only if the check threw; the instance is
                // disposed before the exception leaves.
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        static SoEigenvaluesToStructurenessProcessing2d() {
            // The flag is set before NativeDerivedClassInit, which would otherwise throw.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run before the native init call; if it
            // already ran, this is a no-op.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        //--------------------------------------------------------------------------
        public enum LightnessType { 
            /// <summary>
            /// BRIGHT is 0 and DARK is 1 by implicit numbering.
            /// </summary>
            BRIGHT, 
            DARK, 
        }

        //--------------------------------------------------------------------------
        public enum StructureTypes { 
            /// <summary>
            /// ROD is 0 and BALL is 1 by implicit numbering; these are the values the structureType
            /// field holds.
            /// </summary>
            ROD, 
            BALL, 
        }
    }
}
