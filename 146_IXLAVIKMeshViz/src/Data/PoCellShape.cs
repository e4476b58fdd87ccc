/*
 * Wraps native cell-shape nodes as managed objects: a shared base with one integer field, and
 * three subclasses. Each class has a constructor that takes a native pointer, stores it and builds
 * the field wrappers through a chained InitializeManagedFields call, and disposes itself if that
 * setup throws. The three subclasses also have a public constructor that first creates their
 * native object by class name. Field wrappers are handed out by getters that refuse to run after
 * disposal. Each class can also return its static nodekit catalog, or null when the native call
 * returns none.
 */
namespace IXLAVIK.MeshViz.Data {
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor;
    using System.Runtime.CompilerServices;
    using System;

    public partial class PoCellShape : PoMesh {
        
        /// <summary>
        /// Managed wrapper over the native cellIndex field; it stays null until
        /// InitializeManagedFields runs and is not reassigned afterwards.
        /// </summary>
        private SoSFInt32 m_cellIndex;
        
        public SoSFInt32 cellIndex {
            get {
                // Disposal is checked on every read, so a field wrapper is not handed out once
                // this node has been disposed.
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_cellIndex;
            }
        }
                
        /// <summary>
        /// Only passes the command up the chain and touches neither the handle nor the fields; the
        /// pointer constructors chain here, so only the most-derived one stores the handle and runs
        /// field setup.
        /// </summary>
        protected internal PoCellShape(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Stores the existing native object as this wrapper's handle before calling
        /// InitializeManagedFields, because every field lookup reads UnmanagedHandle. If anything
        /// in between throws, complete stays false and the finally block disposes the half-built
        /// wrapper before the exception propagates.
        /// </summary>
        protected internal unsafe PoCellShape(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoCellShape* pNative = ((global::PoCellShape*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared with new rather than override, so the call in a constructor binds at compile
        /// time to the nearest declaration. It wraps this level's field and then calls the base
        /// version so that inherited fields are wrapped too.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_cellIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "cellIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            // Forces SoNetBase's static constructor to run, if it has not already, before the
            // native call; this method is static and can run before any instance exists.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoCellShape_mesh.PoCellShape_GetClassNodekitCatalog();
            // A null native pointer becomes a null result rather than a wrapper.
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }

    public partial class PoCellEdges : PoCellShape {    
        
        protected internal PoCellEdges(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// PoCellEdges declares no InitializeManagedFields, so the call below resolves to
        /// PoCellShape's version, which wraps cellIndex and then continues up the chain.
        /// </summary>
        protected internal unsafe PoCellEdges(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoCellEdges* pNative = ((global::PoCellEdges*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates a native PoCellEdges by class name and passes the pointer to the constructor
        /// above with CreateInstance; if field setup there throws, its finally block disposes the
        /// new wrapper.
        /// </summary>
        public unsafe PoCellEdges() : this(new System.IntPtr(global::Module1.NewNativeObject("PoCellEdges")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoCellEdges_mesh.PoCellEdges_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }

    public partial class PoCellFacets : PoCellShape {
        
        protected internal PoCellFacets(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe PoCellFacets(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoCellFacets* pNative = ((global::PoCellFacets*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                // As in PoCellEdges, this resolves to PoCellShape's InitializeManagedFields, so
                // cellIndex is the only field added at this level.
                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        public unsafe PoCellFacets() : this(new System.IntPtr(global::Module1.NewNativeObject("PoCellFacets")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoCellFacets_mesh.PoCellFacets_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }

    public partial class PoCellIndices : PoCellShape {
        
        /// <summary>
        /// Wrapper over the native offset field; this is the only class in this file that adds a
        /// field beyond cellIndex.
        /// </summary>
        private SoSFFloat m_offset;

        public SoSFFloat offset {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_offset;
            }
        }
        
        protected internal PoCellIndices(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        protected internal unsafe PoCellIndices(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoCellIndices* pNative = ((global::PoCellIndices*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Wraps offset first and then calls PoCellShape's version, so a PoCellIndices exposes both
        /// offset and cellIndex.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_offset = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe PoCellIndices() : this(new System.IntPtr(global::Module1.NewNativeObject("PoCellIndices")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoCellIndices_mesh.PoCellIndices_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }
}
