/*
 * Exposes a native engine's inputs (two images and an ArithmeticOperators choice) and its image
 * output as managed field objects. The static constructor sets classInitialized, makes sure
 * SoNetBase's static constructor has run, then registers the native class; both instance
 * constructors throw if that flag is unset. The pointer constructor stores the native handle
 * before calling InitializeManagedFields, because each input field is added through that handle.
 * The properties then return the wrappers, throwing ObjectDisposedException while HasDispose is
 * set.
 */
namespace IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System.Runtime.CompilerServices;
using System;

    public class SoArithmeticImageProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        // Nested Types
        public enum ArithmeticOperators
        {
            /// <summary>
            /// Values are set explicitly, 0 to 5, so reordering the members keeps each member's
            /// number unchanged.
            /// </summary>
            ADD = 0,
            SUBTRACT = 1,
            MULTIPLY = 2,
            DIVIDE = 3,
            MINIMUM = 4,
            MAXIMUM = 5
        }

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> 
            m_outImage;
        /// <summary>
        /// Set only by the static constructor; the checks in NativeDerivedClassInit and in the
        /// constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage2;
        private IXLAVIK.Inventor.Fields.SoSFEnum<ArithmeticOperators> m_arithmeticOperator;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage1;
        public IXLAVIK.Inventor.Fields.SoSFEnum<ArithmeticOperators> arithmeticOperator
        {
            get
            {
                // Same guard in every property: throws while HasDispose is set, otherwise returns
                // what InitializeManagedFields stored, which is null if that method has not run.
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_arithmeticOperator;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage1
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inImage1;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage2
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inImage2;
            }
        }
        public SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_outImage;
            }
        }
        // Methods

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            NativeModule.InitArithmeticImageProcessingClass();
        }
        // Constructors

        protected internal unsafe SoArithmeticImageProcessing(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.NoConstruct)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                global::SoArithmeticImageProcessing* local1 = (global::SoArithmeticImageProcessing*)((void*)obj);
                IntPtr ptr1 = new IntPtr((void*)local1);
                // Must come before InitializeManagedFields, which hands UnmanagedHandle to
                // SoFieldContainer_addField for each input.
                SetUnmanagedHandle(ptr1, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                // Set only after every step above succeeded; if one throws, the finally block
                // disposes the partly built object and the exception still propagates.
                flag = true;
            }
            finally
            {
                if (!flag)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new: the call in this class's constructor binds to this
        /// version, while a call through a base-type reference binds to the base one.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // Adds the field to the native container under the quoted name and wraps the returned
            // pointer; the output above is made from this engine and its name instead.
            m_inImage2 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_arithmeticOperator = new IXLAVIK.Inventor.Fields.SoSFEnum<ArithmeticOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arithmeticOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage1 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage1")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Called last, after this class's own fields exist.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only the class-initialization guard runs here; no handle is set and the field wrappers
        /// stay null.
        /// </summary>
        protected internal SoArithmeticImageProcessing(ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                flag = true;
            }
            finally
            {
                if (!flag)
                    Dispose(true);
            }
        }

        static SoArithmeticImageProcessing()
        {
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has run before the native class is
            // registered on the next line.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
