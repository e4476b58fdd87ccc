/*
 * Wraps a native measure-attributes container as a managed SoFieldContainer with twelve fields.
 * The public constructor creates the native object by type name and then adopts it through the
 * pointer constructor, which sets the handle and wraps every field by name. The wrappers cover
 * histogram range and bin settings, quantile percents, Feret angles in 2D and 3D, co-occurrence
 * directions, a 3D angle count, an overlap and a neighbor distance with its flag. Unlike the
 * engines, it has no static constructor or class flag, so nothing is checked before construction.
 */
namespace IXLAVIK.ImageViz.Nodes.Measures {
    public partial class SoDataMeasureAttributes : IXLAVIK.Inventor.Fields.SoFieldContainer {
        /// <summary>
        /// The SoMF-typed fields (quantilePercents, cooccurrenceDirections, feretAngles3D,
        /// feretAngles2D) hold lists of values. The SoSF-typed fields hold a single value each.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_breadth3DNumAngles;
        private IXLAVIK.Inventor.Fields.SoMFFloat m_quantilePercents;
        private IXLAVIK.Inventor.Fields.SoSFBool m_histogramAutoAdjust;
        private IXLAVIK.Inventor.Fields.SoSFBool m_neighborDistanceInSpatialUnit;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_neighborDistance;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_overlap;
        private IXLAVIK.Inventor.Fields.SoMFVec2i32 m_cooccurrenceDirections;
        private IXLAVIK.Inventor.Fields.SoMFVec2f m_feretAngles3D;
        private IXLAVIK.Inventor.Fields.SoMFFloat m_feretAngles2D;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_histogramBinSize;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_histogramMaxGrayLevel;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_histogramMinGrayLevel;

        /// <summary>
        /// Every getter in this class throws ObjectDisposedException after disposal. Otherwise it
        /// returns the wrapper stored by InitializeManagedFields, the same object on each read.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFFloat feretAngles2D {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoMFFloat field = this.m_feretAngles2D;
                return field;
            }
        }

        /// <summary>
        /// Multi-valued field whose entries are 2-component float vectors, unlike the plain float
        /// list used for the 2D angles.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec2f feretAngles3D {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoMFVec2f field = this.m_feretAngles3D;
                return field;
            }
        }

        /// <summary>
        /// Multi-valued field of 2-component 32-bit integer vectors.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec2i32 cooccurrenceDirections {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoMFVec2i32 field = this.m_cooccurrenceDirections;
                return field;
            }
        }

        /// <summary>
        /// This and histogramMaxGrayLevel are separate float fields. The wrapper does not check
        /// that the minimum stays below the maximum.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat histogramMinGrayLevel {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFFloat field = this.m_histogramMinGrayLevel;
                return field;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat histogramMaxGrayLevel {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFFloat field = this.m_histogramMaxGrayLevel;
                return field;
            }
        }

        /// <summary>
        /// Any float is passed on as given. The wrapper itself rejects neither zero nor a negative
        /// bin size.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat histogramBinSize {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFFloat field = this.m_histogramBinSize;
                return field;
            }
        }

        /// <summary>
        /// Single boolean field, separate from the three numeric histogram fields around it.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool histogramAutoAdjust {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFBool field = this.m_histogramAutoAdjust;
                return field;
            }
        }

        /// <summary>
        /// Float list; its length is whatever the caller stores, and no entry is range-checked
        /// here.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFFloat quantilePercents {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoMFFloat field = this.m_quantilePercents;
                return field;
            }
        }

        /// <summary>
        /// Single 32-bit integer field, with no range enforced by this wrapper.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFInt32 breadth3DNumAngles {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFInt32 field = this.m_breadth3DNumAngles;
                return field;
            }
        }

        /// <summary>
        /// Single float field, wrapped from the native field named "overlap".
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat overlap {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFFloat field = this.m_overlap;
                return field;
            }
        }

        /// <summary>
        /// A float that stays separate from the boolean neighborDistanceInSpatialUnit. The wrapper
        /// does not link the two.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat neighborDistance {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFFloat field = this.m_neighborDistance;
                return field;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFBool neighborDistanceInSpatialUnit {
            get {
                if (base.HasDispose) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                IXLAVIK.Inventor.Fields.SoSFBool field = this.m_neighborDistanceInSpatialUnit;
                return field;
            }
        }
        /// <summary>
        /// Adopts the native object obj points to. The base always gets ConstructorCommand.Managed
        /// whatever command is given.
        /// </summary>
        protected internal unsafe SoDataMeasureAttributes(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Managed) {
            bool succeeded = false;
            try {
                void* pointer = obj.ToPointer();
                global::SoDataMeasureAttributes* nativeObject = ((global::SoDataMeasureAttributes*)(pointer));
                System.IntPtr handle = new System.IntPtr(((void*)(nativeObject)));
                // Must come before InitializeManagedFields, which reads UnmanagedHandle for each
                // field lookup.
                base.SetUnmanagedHandle(handle, true);
                this.InitializeManagedFields();
                succeeded = true;
            }
            finally {
                // Runs only if a step above threw. It disposes the partly built wrapper, and the
                // exception still propagates.
                if ((succeeded == false)) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, so only this class's pointer constructor runs it. It wraps all twelve
        /// fields and then chains to the base.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each string must equal a native field name. SoFieldContainer_addField returns that
            // field's address for the wrapper to adopt.
            m_breadth3DNumAngles = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "breadth3DNumAngles")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_quantilePercents = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "quantilePercents")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_histogramAutoAdjust = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "histogramAutoAdjust")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborDistanceInSpatialUnit = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborDistanceInSpatialUnit")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborDistance = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborDistance")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_overlap = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "overlap")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_cooccurrenceDirections = new IXLAVIK.Inventor.Fields.SoMFVec2i32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "cooccurrenceDirections")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_feretAngles3D = new IXLAVIK.Inventor.Fields.SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "feretAngles3D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_feretAngles2D = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "feretAngles2D")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_histogramBinSize = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "histogramBinSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_histogramMaxGrayLevel = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "histogramMaxGrayLevel")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_histogramMinGrayLevel = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "histogramMinGrayLevel")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base wraps its own fields after this class's.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native object by the type name "SoDataMeasureAttributes" and hands its address
        /// to the pointer constructor, which then adopts it and wraps the fields.
        /// </summary>
        public unsafe SoDataMeasureAttributes() : this(new System.IntPtr(global::Module1.NewNativeObject("SoDataMeasureAttributes")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        /// <summary>
        /// Managed-only construction through the base. It adopts no native object and builds no
        /// field wrappers.
        /// </summary>
        protected internal SoDataMeasureAttributes(IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(command) {
        }
    }
}
