/*
 * Wraps a native SoViewingCube node and exposes its twenty fields as managed wrappers: two
 * node-valued fields, a 2D size, three enums, four colours, six file-path strings and four floats.
 * When the wrapper is built from a native pointer, it stores the handle, and
 * InitializeManagedFields binds each field by name through Module1.SoFieldContainer_addField and
 * then lets SoNode bind its own. Every property afterwards returns the cached wrapper unless the
 * node has been disposed. The static constructor must have set classInitialized, run SoNetBase's
 * static constructor and called Module1.csjj before any instance constructor proceeds.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Nodes
{
    using IXLAVIK.Inventor;
    using System;
    
    
    /// <summary>
    ///     Class Information:     This subclass of SoNode sets up the viewing cube.
    /// </summary>
    public partial class SoViewingCube : IXLAVIK.Inventor.Nodes.SoNode
    {
        
        /// <summary>
        /// The SoSFFloat fields (this one, m_animationDuration, m_opacityMin and m_opacityMax) are
        /// each bound to the native field with the same name minus the m_ prefix.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_edgeSize;
        
        private IXLAVIK.Inventor.Fields.SoSFFloat m_animationDuration;
        
        /// <summary>
        /// One SoSFFilePathString per face name, six in all: facePosX, faceNegX, facePosY,
        /// faceNegY, facePosZ and faceNegZ, each bound by its own name.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_faceNegZ;
        
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_faceNegY;
        
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_facePosZ;
        
        /// <summary>
        /// Wraps the node-valued field named "compass", in the same way m_sceneCamera wraps
        /// "sceneCamera".
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFNode m_compass;
        
        /// <summary>
        /// Set at the start of the static constructor and checked by NativeDerivedClassInit and by
        /// both instance constructors.
        /// </summary>
        private static bool classInitialized;
        
        private IXLAVIK.Inventor.Fields.SoSFFloat m_opacityMax;
        
        /// <summary>
        /// Typed with Axis, an enum not declared in this class, unlike m_position and m_edgeStyle,
        /// which use the nested enums below.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<Axis> m_upAxis;
        
        private IXLAVIK.Inventor.Fields.SoSFFloat m_opacityMin;
        
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_facePosY;
        
        /// <summary>
        /// Its values come from the nested EdgeStyles enum, numbered 0 to 2.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoViewingCube.EdgeStyles> m_edgeStyle;
        
        /// <summary>
        /// One of four SoSFColor fields: selectionColor, faceColor, edgeColor and cornerColor.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFColor m_selectionColor;
        
        /// <summary>
        /// Typed with PositionInViewports, whose four members are numbered 0 to 3.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoViewingCube.PositionInViewports> m_position;
        
        private IXLAVIK.Inventor.Fields.SoSFNode m_sceneCamera;
        
        /// <summary>
        /// Two-component field, bound under the name "size".
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_size;
        
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_facePosX;
        
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_faceNegX;
        
        private IXLAVIK.Inventor.Fields.SoSFColor m_cornerColor;
        
        private IXLAVIK.Inventor.Fields.SoSFColor m_faceColor;
        
        private IXLAVIK.Inventor.Fields.SoSFColor m_edgeColor;
        
        public IXLAVIK.Inventor.Fields.SoSFNode sceneCamera
        {
            // Each getter in this class first checks HasDispose and throws ObjectDisposedException
            // after disposal; otherwise it returns the wrapper cached by InitializeManagedFields,
            // so repeated reads give the same object.
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_sceneCamera;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFVec2f size
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_size;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoViewingCube.PositionInViewports> position
        {
            // The object returned is m_position itself, typed by the nested PositionInViewports
            // enum.
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_position;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoViewingCube.EdgeStyles> edgeStyle
        {
            // Returns m_edgeStyle, whose enum type argument is the nested EdgeStyles.
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_edgeStyle;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFColor selectionColor
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_selectionColor;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFColor faceColor
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_faceColor;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFColor edgeColor
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_edgeColor;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFColor cornerColor
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_cornerColor;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFilePathString facePosX
        {
            // The six face getters differ only in which cached SoSFFilePathString they return.
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_facePosX;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFilePathString faceNegX
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_faceNegX;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFilePathString facePosY
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_facePosY;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFilePathString faceNegY
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_faceNegY;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFilePathString facePosZ
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_facePosZ;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFilePathString faceNegZ
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_faceNegZ;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFloat edgeSize
        {
            // Returns the float wrapper bound to "edgeSize", after the same disposal check as
            // every other getter.
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_edgeSize;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFloat animationDuration
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_animationDuration;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFEnum<Axis> upAxis
        {
            // Returns the wrapper typed by Axis rather than by an enum nested here.
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_upAxis;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFloat opacityMin
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_opacityMin;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFFloat opacityMax
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_opacityMax;
            }
        }
        
        public IXLAVIK.Inventor.Fields.SoSFNode compass
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_compass;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            // Only the static constructor calls this private method, and it sets the flag first,
            // so the guard fails only if that order changes.
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.csjj();
        }

        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoViewingCube(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // False until the handle and fields are in place; a throw from the guard,
            // SetUnmanagedHandle or InitializeManagedFields leaves it false, and the finally block
            // disposes the object before the exception leaves the constructor.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Only the pointer's static type changes; the address passed in obj is stored as
                // it is.
                System.IntPtr __pInstance = new System.IntPtr(((global::SoViewingCube*)(obj.ToPointer())));
                // Has to come before InitializeManagedFields, which passes UnmanagedHandle to
                // every field lookup.
                base.SetUnmanagedHandle(__pInstance, true);
                // Binds to the InitializeManagedFields declared in this class, because that method
                // hides the base version rather than overriding it.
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
        
        /// <summary>
        /// Each line passes the node's handle and a field name to Module1.SoFieldContainer_addField
        /// and wraps the returned pointer with CreateFromInstance. The names are plain strings, so
        /// renaming a property does not change which native field it is bound to.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_sceneCamera = new IXLAVIK.Inventor.Fields.SoSFNode(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sceneCamera")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_size = new IXLAVIK.Inventor.Fields.SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "size")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The generic argument fixes only the managed enum type; the string still chooses
            // which native field is bound.
            m_position = new IXLAVIK.Inventor.Fields.SoSFEnum<SoViewingCube.PositionInViewports>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "position")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_edgeStyle = new IXLAVIK.Inventor.Fields.SoSFEnum<SoViewingCube.EdgeStyles>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeStyle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_selectionColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "selectionColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_faceColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "faceColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_edgeColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_cornerColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "cornerColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The six face fields are bound in the order +X, -X, +Y, -Y, +Z, -Z.
            m_facePosX = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "facePosX")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_faceNegX = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "faceNegX")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_facePosY = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "facePosY")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_faceNegY = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "faceNegY")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_facePosZ = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "facePosZ")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_faceNegZ = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "faceNegZ")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_edgeSize = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "edgeSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_animationDuration = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "animationDuration")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_upAxis = new IXLAVIK.Inventor.Fields.SoSFEnum<Axis>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "upAxis")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_opacityMin = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "opacityMin")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_opacityMax = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "opacityMax")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_compass = new IXLAVIK.Inventor.Fields.SoSFNode(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "compass")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs after all twenty bindings, so SoNode's own field setup follows this class's.
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// The only public constructor: Module1.NewNativeObject creates the native node from its
        /// type name, and that address goes to the pointer constructor with CreateInstance.
        /// </summary>
        public unsafe SoViewingCube() : this(new System.IntPtr(global::Module1.NewNativeObject("SoViewingCube")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoViewingCube(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Forwards c to SoNode unchanged and does not call InitializeManagedFields, so no
            // field wrapper is bound on this path.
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

        static SoViewingCube()
        {
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has finished before Module1.csjj runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Style options for edges.
        /// </summary>
        public enum EdgeStyles : int
        {
            
            /// <summary>
            /// Values are set explicitly rather than left to declaration order, so reordering the
            /// members keeps their numbers.
            /// </summary>
            FLAT = 0,
            
            ROUND = 1,
            
            CORNER = 2,
        }
        
        public enum PositionInViewports : int
        {
            
            /// <summary>
            /// Only four placements are defined; any other integer has no named member.
            /// </summary>
            TOP_RIGHT = 0,
            
            TOP_LEFT = 1,
            
            BOTTOM_RIGHT = 2,
            
            BOTTOM_LEFT = 3,
        }
    }
}
