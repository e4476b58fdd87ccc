/*
 * Two managed wrappers over native analysis engines: one compares two input images, the other
 * compares one image with a float operand. Each has a comparison-criterion enum field, a
 * compute-mode field and an analysis output typed on its own result struct. Both classes follow
 * the same startup order: the static constructor sets the class flag, runs the SoNetBase static
 * constructor and registers the native class. The pointer constructor then installs the native
 * handle and adds each named field to the native container. Each public property throws after
 * disposal and otherwise returns the wrapper stored at construction.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics
{
    using System;
    using IXLAVIK.ImageViz.Fields;

    public partial class SoCompareImageQuantification : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// Holds this class's own nested ComparisonCriterions, so it cannot take the identically
        /// named enum nested in SoCompareValueQuantification without a cast.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareImageQuantification.ComparisonCriterions> m_comparisonCriterion;
        /// <summary>
        /// The analysis output is generic over this class's nested SbCompareDetail; unlike the
        /// input fields, it is built from the engine and a name rather than from an addField
        /// pointer.
        /// </summary>
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineAnalysisOutput<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareImageQuantification.SbCompareDetail> m_outResult;
        /// <summary>
        /// Raised only by the static constructor; the instance constructors and
        /// NativeDerivedClassInit all check it before doing any work.
        /// </summary>
        private static bool classInitialized = false;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage1;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage2;
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // Every property here makes this disposal check first; after disposal the wrapper
                // is not returned and ObjectDisposedException is thrown instead.
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> value = this.m_computeMode;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage1
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inImage1;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage2
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inImage2;
                return value;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareImageQuantification.ComparisonCriterions> comparisonCriterion
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareImageQuantification.ComparisonCriterions> value = this.m_comparisonCriterion;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineAnalysisOutput<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareImageQuantification.SbCompareDetail> outResult
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineAnalysisOutput<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareImageQuantification.SbCompareDetail> value = this.m_outResult;
                return value;
            }
        }
        private static void NativeDerivedClassInit()
        {
            if (!SoCompareImageQuantification.classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Runs the native class registration; the guard above requires the static constructor
            // to have set the flag first.
            NativeModule.InitCompareImageQuantificationClass();
        }
        /// <summary>
        /// Wraps a native object that already exists. The base constructor is given
        /// NATIVE_DERIVED_CLASS, the pointer is copied into an IntPtr with the same address and
        /// installed as the handle, and only then are the field wrappers built, since each addField
        /// call reads UnmanagedHandle.
        /// </summary>
        protected internal unsafe SoCompareImageQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NATIVE_DERIVED_CLASS)
        {
            bool flag = false;
            try
            {
                if (!SoCompareImageQuantification.classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                void* ptr = obj.ToPointer();
                System.IntPtr hHandle_ = new System.IntPtr((void*)ptr);
                base.SetUnmanagedHandle(hHandle_, true);
                base.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // A throw anywhere in the try leaves flag false, so the partly built wrapper is
                // disposed before the exception passes on to the caller.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method. Each field is added to the native container under its string name
        /// and wrapped with CreateFromInstance, while outResult is built from this engine. The base
        /// version runs after these wrappers are assigned.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_comparisonCriterion = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareImageQuantification.ComparisonCriterions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "comparisonCriterion")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new IXLAVIK.ImageViz.Engines.SoImageVizEngineAnalysisOutput<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareImageQuantification.SbCompareDetail>(this, "outResult");
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage1 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage2 = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only forwards the command to the base after the static-flag check; this constructor
        /// attaches no handle and builds no field wrappers.
        /// </summary>
        protected internal SoCompareImageQuantification(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoCompareImageQuantification.classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        static SoCompareImageQuantification()
        {
            // Set before NativeDerivedClassInit is called so that its guard passes; the SoNetBase
            // static constructor is then forced to run before native registration.
            SoCompareImageQuantification.classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoCompareImageQuantification.NativeDerivedClassInit();
        }
        /// <summary>
        /// The members take the implicit values 0 to 5 in declaration order: LESS_THAN is 0,
        /// EQUAL_TO is 2 and NOT_EQUAL_TO is 5. Inserting or reordering a member shifts the value
        /// of every member after it.
        /// </summary>
        public enum ComparisonCriterions
        {
            LESS_THAN,
            LESS_OR_EQUAL,
            EQUAL_TO,
            GREATER_OR_EQUAL,
            GREATER_THAN,
            NOT_EQUAL_TO
        }
        /// <summary>
        /// Result type for outResult; it holds a single private uint and declares no other members.
        /// </summary>
        public struct SbCompareDetail
        {
            private uint m_voxelNumber;
        }
    }

    public partial class SoCompareValueQuantification : IXLAVIK.ImageViz.Engines.SoImageVizEngine
    {
        /// <summary>
        /// This field is typed on the ComparisonCriterions nested in this class, which is a
        /// separate type from the enum with the same members in SoCompareImageQuantification.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareValueQuantification.ComparisonCriterions> m_comparisonCriterion;
        private IXLAVIK.ImageViz.Engines.SoImageVizEngineAnalysisOutput<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareValueQuantification.SbCompareDetail> m_outResult;
        private static bool classInitialized = false;
        private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// The float operand, the single value this engine compares its one input image with, in
        /// place of a second image; it is added to the native container as "operandValue".
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_operandValue;
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // As in every property of this class, disposal is checked before the stored
                // wrapper is handed out.
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> value = this.m_computeMode;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter value = this.m_inImage;
                return value;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFFloat operandValue
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFFloat value = this.m_operandValue;
                return value;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareValueQuantification.ComparisonCriterions> comparisonCriterion
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareValueQuantification.ComparisonCriterions> value = this.m_comparisonCriterion;
                return value;
            }
        }
        public IXLAVIK.ImageViz.Engines.SoImageVizEngineAnalysisOutput<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareValueQuantification.SbCompareDetail> outResult
        {
            get
            {
                if (this.HasDispose == true)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.ImageViz.Engines.SoImageVizEngineAnalysisOutput<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareValueQuantification.SbCompareDetail> value = this.m_outResult;
                return value;
            }
        }
        private static void NativeDerivedClassInit()
        {
            if (!SoCompareValueQuantification.classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Native registration for this class, reached only from the static constructor once
            // the flag is set.
            NativeModule.InitCompareValueQuantificationClass();
        }
        /// <summary>
        /// Adopts an existing native object: the same address is installed as the unmanaged handle
        /// before InitializeManagedFields, which needs that handle for each addField call.
        /// </summary>
        protected internal unsafe SoCompareValueQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NATIVE_DERIVED_CLASS)
        {
            bool flag = false;
            try
            {
                if (!SoCompareValueQuantification.classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                void* ptr = obj.ToPointer();
                System.IntPtr hHandle_ = new System.IntPtr((void*)ptr);
                base.SetUnmanagedHandle(hHandle_, true);
                base.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // On any failure in the try, the object is disposed and the exception continues to
                // the caller.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base version. The four fields are registered by name on the native container,
        /// outResult is built from this engine, and the base version is called after them.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_comparisonCriterion = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareValueQuantification.ComparisonCriterions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "comparisonCriterion")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outResult = new IXLAVIK.ImageViz.Engines.SoImageVizEngineAnalysisOutput<IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCompareValueQuantification.SbCompareDetail>(this, "outResult");
            m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_operandValue = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "operandValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command to the base and checks the static flag, without installing a handle
        /// or field wrappers.
        /// </summary>
        protected internal SoCompareValueQuantification(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoCompareValueQuantification.classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The same order as the image-comparison class: flag, SoNetBase static constructor, then
        /// native class registration.
        /// </summary>
        static SoCompareValueQuantification()
        {
            SoCompareValueQuantification.classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            SoCompareValueQuantification.NativeDerivedClassInit();
        }
        /// <summary>
        /// Values run from 0 (LESS_THAN) to 5 (NOT_EQUAL_TO) by declaration order, matching the
        /// other class's enum member for member but as a distinct type.
        /// </summary>
        public enum ComparisonCriterions
        {
            LESS_THAN,
            LESS_OR_EQUAL,
            EQUAL_TO,
            GREATER_OR_EQUAL,
            GREATER_THAN,
            NOT_EQUAL_TO
        }
        /// <summary>
        /// Type argument of this class's outResult; it has a single private uint field.
        /// </summary>
        public struct SbCompareDetail
        {
            private uint m_voxelNumber;
        }
    }
}
