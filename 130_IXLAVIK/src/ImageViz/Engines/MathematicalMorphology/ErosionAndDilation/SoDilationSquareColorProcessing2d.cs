/*
 * Wraps a native SoDilationSquareColorProcessing2d engine. Its inputs are an inColorImage, an
 * integer elementSize and a criterionPlane enum; its output is outColorImage. The static
 * constructor sets classInitialized, forces SoNetBase's static constructor to run and calls
 * Module1.aqoo; instance constructors throw while the flag is false. The wrapping constructor sets
 * the unmanaged handle, and InitializeManagedFields then obtains the three inputs from
 * Module1.SoFieldContainer_addField and builds the output from its name. Each accessor throws
 * ObjectDisposedException once HasDispose is true.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation {
using System;


    //--------------------------------------------------------------------------
    public partial class SoDilationSquareColorProcessing2d :
            SoImageVizEngine {

        /// <summary>
        /// Only the static constructor sets this to true; the other constructors and
        /// NativeDerivedClassInit check it first.
        /// </summary>
        private static bool classInitialized;


        //  Fields
        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter >
            m_outColorImage;

        //  Functions
        /// <summary>
        /// Calls static constructor.
        /// </summary>
        private static void NativeDerivedClassInit() {
            // This passes on the normal path, because the static constructor sets the flag before
            // calling here.
            if (!classInitialized)
                throw new Exception( "Unexpected behavior of static constructors." );
            // Runs from the static constructor only, after SoNetBase's class constructor has been
            // forced to run.
            Module1.aqoo(); // call static constructor
        }

        // Fields
        private IXLAVIK.Inventor.Fields.SoSFEnum<CriterionPlanes>  m_criterionPlane;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter  m_inColorImage;
        /// <summary>
        /// Exposed through elementSize as an integer field wrapper.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32  m_elementSize;

        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inColorImage {
            get {
                // All four accessors perform this check, so no wrapper is returned after disposal.
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter temp = m_inColorImage; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFInt32 elementSize {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFInt32 temp = m_elementSize; return temp;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFEnum<CriterionPlanes>  criterionPlane {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                IXLAVIK.Inventor.Fields.SoSFEnum<CriterionPlanes>  temp = m_criterionPlane; return temp;
            }
        }

        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>  outColorImage {
            get {
                if ( HasDispose )
                    throw new ObjectDisposedException ( "Object already disposed." );
                SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> temp = m_outColorImage; return temp;
            }
        }

        /// <summary>
        /// Constructor. Wrapper around an existing object instance.
        /// </summary>
        /// <param name="obj">[in] C++ object instance to wrap.</param>
        /// <param name="c">[in] cookie.</param>
        protected internal unsafe SoDilationSquareColorProcessing2d ( IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( IXLAVIK.Inventor.SoNetBase.ConstructorCommand.OBJECT_IMPLEMENTATION ) {
            // Whatever c is, the base receives OBJECT_IMPLEMENTATION. The flag turns true only
            // after the handle is set and the fields are built; otherwise the finally block
            // disposes the instance and the exception propagates.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                IntPtr value;
                // Casting to the native class pointer and back keeps the same address.
                global::SoDilationSquareColorProcessing2d* ptr = ( global::SoDilationSquareColorProcessing2d* ) obj.ToPointer();
                value = new IntPtr ( ptr );
                // This has to come first, because InitializeManagedFields passes UnmanagedHandle
                // to SoFieldContainer_addField for criterionPlane, inColorImage and elementSize.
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
            // The output wrapper needs only this engine and its name. The three inputs wrap the
            // pointer that SoFieldContainer_addField returns for their names on this handle, using
            // CreateFromInstance.
            m_outColorImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter >(this, "outColorImage");
            m_criterionPlane = new IXLAVIK.Inventor.Fields.SoSFEnum<CriterionPlanes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "criterionPlane")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inColorImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base class's fields are initialized after this class's four wrappers.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="c">[in] command used to call the parent class constructor.</param>
        /// 
        protected internal SoDilationSquareColorProcessing2d( IXLAVIK.Inventor.SoNetBase.ConstructorCommand c )
            : base ( c ) {
            // This constructor only checks the flag and forwards c to the base. It sets no handle,
            // so the m_ fields stay null unless InitializeManagedFields runs later.
            bool alreadyCalled = false;
            try {
                if ( !classInitialized )
                    throw new Exception ( "Unexpected behavior of static constructors." );
                alreadyCalled = true;
            } finally {
                // The flag is false here only if the check threw; the instance is disposed before
                // the exception leaves.
                if ( !alreadyCalled )
                    this.Dispose ( true );
            }
        }

        static SoDilationSquareColorProcessing2d() {
            // This is set before NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run before the native init call; if it has
            // already run, this has no effect.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        //--------------------------------------------------------------------------
        public enum CriterionPlanes { 
            /// <summary>
            /// LUMINANCE is 0 and SATURATION is 1 by implicit numbering; these are the values the
            /// criterionPlane field holds.
            /// </summary>
            LUMINANCE, 
            SATURATION, 
        }
    }
}
