/*
 * Wraps a native SoDirectionalBlendProcessing2d engine and exposes its inputs inImage1, inImage2
 * and symmetryMode and its output outImage. The static constructor sets classInitialized, forces
 * SoNetBase's static constructor to run, and then calls Module1.aqpw. Every instance constructor
 * throws while that flag is false. The wrapping constructor stores the native pointer as the
 * unmanaged handle before it builds the managed field wrappers, because InitializeManagedFields
 * reads UnmanagedHandle. Each accessor throws ObjectDisposedException once HasDispose is true;
 * otherwise it returns the wrapper built during initialization.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations {
using System;


    //--------------------------------------------------------------------------
    public partial class SoDirectionalBlendProcessing2d :
            SoImageVizEngine {

        /// <summary>
        /// Only the static constructor sets this to true. NativeDerivedClassInit and both instance
        /// constructors refuse to continue while it is still false.
        /// </summary>
        private static bool classInitialized;


        //  Fields
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>
            m_outImage;

        //  Functions
        /// <summary>
        /// Calls static constructor.
        /// </summary>
        private static void NativeDerivedClassInit() {
            // The static constructor sets the flag before calling this method, so on the normal
            // path the check passes and Module1.aqpw runs exactly once per type initialization.
            if (!classInitialized)
                throw new Exception( "Unexpected behavior of static constructors." );
            Module1.aqpw(); // call static constructor
        }

        // Fields
        private IXLAVIK.Inventor.Fields.SoSFEnum<SymmetryModes>  m_symmetryMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter  m_inImage1;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter  m_inImage2;

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage1 {
            get {
                // The same disposal check guards all four accessors, so no field wrapper is handed
                // out after disposal; before disposal the stored reference is returned as it is.
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter temp = m_inImage1; return temp;
            }
        }

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage2 {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter temp = m_inImage2; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFEnum<SymmetryModes>  symmetryMode {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFEnum<SymmetryModes>  temp = m_symmetryMode; return temp;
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
        protected internal unsafe SoDirectionalBlendProcessing2d ( IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( IXLAVIK.Inventor.SoNetBase.ConstructorCommand.OBJECT_IMPLEMENTATION ) {
            // The base receives OBJECT_IMPLEMENTATION no matter what c is. This flag stays false
            // until every step below succeeds; if any step throws, the finally block calls
            // Dispose(true) on the partly built wrapper and the exception then propagates.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                IntPtr value;
                // Casting to the native class pointer and back to an IntPtr keeps the same
                // address, so value equals obj.
                global::SoDirectionalBlendProcessing2d* ptr = ( global::SoDirectionalBlendProcessing2d* ) obj.ToPointer();
                value = new IntPtr ( ptr );
                // This must come before InitializeManagedFields, which passes UnmanagedHandle to
                // Module1.SoFieldContainer_addField for each input field.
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
            // The output wrapper is built from this engine and the name "outImage". Each input
            // instead wraps the pointer that Module1.SoFieldContainer_addField returns for its
            // name on this handle, using CreateFromInstance.
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            m_symmetryMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SymmetryModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "symmetryMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage1 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage2 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class's fields are initialized after this class's own wrappers.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">[in] command used to call the parent class constructor.</param>
        /// 
        protected internal SoDirectionalBlendProcessing2d( IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( c ) {
            // This path only checks the flag and forwards c to the base. No handle is set and no
            // field wrappers are built, so the m_ fields stay null unless InitializeManagedFields
            // runs later.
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

        static SoDirectionalBlendProcessing2d() {
            // The flag must be set first, because NativeDerivedClassInit throws if it is still
            // false.
            classInitialized = true;
            // Makes SoNetBase's static constructor run before the native init call below.
            // RunClassConstructor does nothing if that constructor has already run.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        //--------------------------------------------------------------------------
        public enum SymmetryModes { 
            /// <summary>
            /// X_AXIS has the implicit value 0 and Y_AXIS has 1; these are the values the
            /// symmetryMode enum field holds.
            /// </summary>
            X_AXIS, 
            Y_AXIS, 
        }
    }
}
