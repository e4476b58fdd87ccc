/*
 * Exposes a native engine's inputs (one image, a single float operand and an ArithmeticOperators
 * choice) and its image output as managed field objects. Static setup sets classInitialized, runs
 * SoNetBase's static constructor if it has not run and registers the native class; the instance
 * constructors throw without that flag. The pointer constructor installs the native handle, then
 * InitializeManagedFields adds inImage, operandValue and arithmeticOperator to the native
 * container and builds outImage. Every property throws ObjectDisposedException while HasDispose is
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

    public class SoArithmeticValueProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        // Nested Types
        public enum ArithmeticOperators
        {
            ADD = 0,
            SUBTRACT = 1,
            MULTIPLY = 2,
            DIVIDE = 3,
            MINIMUM = 4,
            MAXIMUM = 5
        }

        private SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> 
            m_outImage;
        private static bool classInitialized;
        /// <summary>
        /// Wrapper for the single float operand; assigned by InitializeManagedFields and null until
        /// then.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_operandValue;
        private IXLAVIK.Inventor.Fields.SoSFEnum<ArithmeticOperators> m_arithmeticOperator;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        public IXLAVIK.Inventor.Fields.SoSFEnum<ArithmeticOperators> arithmeticOperator
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_arithmeticOperator;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_inImage;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFFloat operandValue
        {
            get
            {
                if (HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");
                return m_operandValue;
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
            // Native class registration; the static constructor reaches it only after setting
            // classInitialized, so the check above passes on that path.
            NativeModule.InitArithmeticValueProcessingClass();
        }
        // Constructors

        protected internal unsafe SoArithmeticValueProcessing(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.NoConstruct)
        {
            // The base was given NoConstruct, so it builds nothing itself; the native object
            // arrives through obj, and flag records whether every step below finished.
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");
                global::SoArithmeticValueProcessing* local1 = (global::SoArithmeticValueProcessing*)((void*)obj);
                IntPtr ptr1 = new IntPtr((void*)local1);
                SetUnmanagedHandle(ptr1, true);
                CandidateForStrongReference = true;
                // Needs the handle from the line above, because each input field is added through
                // UnmanagedHandle.
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // Reached with flag false only when a step above threw; the object is disposed
                // before the exception continues outward.
                if (!flag)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Only the output is created from this engine and a name; the three inputs below each
            // come from SoFieldContainer_addField.
            m_outImage = new SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
            // The quoted name is what the field is added under on the native container; the
            // returned pointer is wrapped with CreateFromInstance.
            m_operandValue = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "operandValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_arithmeticOperator = new IXLAVIK.Inventor.Fields.SoSFEnum<ArithmeticOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arithmeticOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoArithmeticValueProcessing(ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                // This constructor only checks that static setup ran; the field wrappers stay null
                // unless InitializeManagedFields runs later.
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

        static SoArithmeticValueProcessing()
        {
            // The flag is set before NativeDerivedClassInit, whose own check would otherwise
            // throw.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
