/*
 * Wraps a native SoVertexProperty node so managed code can reach its ten fields: four SoMFVec3f
 * arrays, one SoMFVec2f array, one SoMFUInt32 array, three SoSFEnum<Bindings> fields and one
 * SoSFBool. Each field is bound once, when the wrapper is built from a native pointer, by passing
 * its name to Module1.SoFieldContainer_addField, and the properties then return those cached
 * wrappers until the node is disposed. The static constructor must have run before any instance
 * constructor, and IsTransparent forwards to Module1.ddqc and turns its integer result into a
 * bool.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class Information:     This node defines vertex coordinates, normals, materials and texture coordinates to be bound and used in subsequent shape nodes.
    /// </summary>
    public partial class SoVertexProperty : SoNode
    {
        
        /// <summary>
        /// The binding wrappers use the nested Bindings enum as their type parameter. This field
        /// and the others below stay null until InitializeManagedFields runs, and among this
        /// class's constructors only the pointer-taking one calls it.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings> m_tangentBinding;
        
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings> m_normalBinding;
        
        /// <summary>
        /// Bound to the native field "orderedRGBA"; each element is a 32-bit unsigned value.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFUInt32 m_orderedRGBA;
        
        /// <summary>
        /// Set first thing in the static constructor; NativeDerivedClassInit and both instance
        /// constructors throw if it is still false.
        /// </summary>
        private static bool classInitialized;
        
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings> m_materialBinding;
        
        /// <summary>
        /// tangent and normal are separate SoMFVec3f arrays, each paired with its own
        /// SoSFEnum&lt;Bindings&gt; field, tangentBinding and normalBinding.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFVec3f m_tangent;
        
        private IXLAVIK.Inventor.Fields.SoMFVec2f m_texCoord;
        
        private IXLAVIK.Inventor.Fields.SoMFVec3f m_vertex;
        
        /// <summary>
        /// Three-component counterpart of m_texCoord, bound to the native field "texCoord3".
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFVec3f m_texCoord3;
        
        private IXLAVIK.Inventor.Fields.SoMFVec3f m_normal;
        
        private IXLAVIK.Inventor.Fields.SoSFBool m_forceSending;
        
        /// <summary>
        /// Vertex coordinates
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec3f vertex
        {
            get
            {
                // Every property here makes the same check, so reading a field after disposal
                // throws ObjectDisposedException instead of returning the cached wrapper.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_vertex;
            }
        }
        
        /// <summary>
        /// Texture coordinates
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec2f texCoord
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_texCoord;
            }
        }
        
        /// <summary>
        /// Vertices 3D texture coordinates
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec3f texCoord3
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_texCoord3;
            }
        }
        
        /// <summary>
        /// The forceSending field
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool forceSending
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_forceSending;
            }
        }
        
        /// <summary>
        /// Normals
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec3f normal
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_normal;
            }
        }
        
        /// <summary>
        /// The tangent field
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFVec3f tangent
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_tangent;
            }
        }
        
        /// <summary>
        /// Normal bindings
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings> normalBinding
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_normalBinding;
            }
        }
        
        /// <summary>
        /// The tangentBinding field
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings> tangentBinding
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_tangentBinding;
            }
        }
        
        /// <summary>
        /// Ordered RGBA colors and optional transparencies
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFUInt32 orderedRGBA
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_orderedRGBA;
            }
        }
        
        /// <summary>
        /// Material bindings
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings> materialBinding
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_materialBinding;
            }
        }
        
        /// <summary>
        /// Only the static constructor calls this private method, and it does so after setting the
        /// flag, so the guard fails only if that order changes; Module1.crxu is therefore called
        /// once per type.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.crxu();
        }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoVertexProperty(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Used with a command from a subclass: it forwards c to SoNode and binds no fields of
            // its own. The flag exists so that a throw from the guard disposes what the base
            // constructor built.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                __disposeFlag = true;
            }
            finally
            {
                if ((__disposeFlag == false))
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoVertexProperty(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Becomes true only after the handle is set and all fields are bound; the finally
            // block tests it to decide whether to dispose the partly built object.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // The obj pointer is retyped to the native SoVertexProperty type; the address
                // itself is unchanged.
                System.IntPtr __pInstance = new System.IntPtr(((global::SoVertexProperty*)(obj.ToPointer())));
                // Must come before InitializeManagedFields, which reads UnmanagedHandle for every
                // field lookup.
                base.SetUnmanagedHandle(__pInstance, true);
                this.InitializeManagedFields();
                __disposeFlag = true;
            }
            finally
            {
                if ((__disposeFlag == false))
                {
                    base.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Field names are plain strings, so each must match the native field's name exactly;
            // the returned pointer is wrapped with CreateFromInstance.
            m_tangentBinding = new IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tangentBinding")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_normalBinding = new IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normalBinding")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_orderedRGBA = new IXLAVIK.Inventor.Fields.SoMFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orderedRGBA")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_materialBinding = new IXLAVIK.Inventor.Fields.SoSFEnum<SoVertexProperty.Bindings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "materialBinding")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tangent = new IXLAVIK.Inventor.Fields.SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tangent")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_texCoord = new IXLAVIK.Inventor.Fields.SoMFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "texCoord")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_vertex = new IXLAVIK.Inventor.Fields.SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertex")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_texCoord3 = new IXLAVIK.Inventor.Fields.SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "texCoord3")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_normal = new IXLAVIK.Inventor.Fields.SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normal")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_forceSending = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "forceSending")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Called last, so any field binding done by the base class's version runs after this
            // class's own ten.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node through Module1.NewNativeObject by type name and passes its
        /// address to the pointer-taking constructor with CreateInstance.
        /// </summary>
        public unsafe SoVertexProperty() : this(new IntPtr(global::Module1.NewNativeObject("SoVertexProperty")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Returns true if the vertex property might affect the transparency of the geometry. Used internally.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool IsTransparent()
        {
            bool __retValue;
            System.IntPtr tempHandle9 = this.UnmanagedHandle;
            bool __tempReturn12;
            // Module1.ddqc returns an integer; zero maps to false and any other value to true, so
            // 1 and -1 both give true.
            if ((Module1.ddqc(((global::SoVertexProperty*)(tempHandle9.ToPointer()))) == 0))
            {
                __tempReturn12 = false;
            }
            else
            {
                __tempReturn12 = true;
            }
            __retValue = __tempReturn12;
            // Keeps this wrapper reachable until after the native call, so it cannot be finalized
            // while its handle is in use.
            GC.KeepAlive(this);
            return __retValue;
        }

        static SoVertexProperty()
        {
            classInitialized = true;
            // Forces SoNetBase's static constructor to run before Module1.crxu is called, whatever
            // order the types were first touched in.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Binding of property values to the parts of a shape.
        /// </summary>
        public enum Bindings : int
        {
            
            /// <summary>
            /// Numbering starts at 2 and runs without gaps to 8; no member is named for 0 or 1.
            /// </summary>
            OVERALL = 2,
            
            PER_PART = 3,
            
            PER_PART_INDEXED = 4,
            
            PER_FACE = 5,
            
            PER_FACE_INDEXED = 6,
            
            PER_VERTEX = 7,
            
            PER_VERTEX_INDEXED = 8,
        }
    }
}
