/*
 * Wraps a native transform node with five fields: translation, rotation, scale factor, scale
 * orientation and center. InitializeManagedFields wraps the five native fields by name in that
 * order and then continues to the base. SoTransformManip and its three subclasses declare no
 * InitializeManagedFields, so their pointer constructors run this version too. CombineLeft and
 * CombineRight pass this node's handle and another transformation's handle to Module1 and keep
 * both wrappers alive until the call returns. Each field getter throws after disposal.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Hierarchical transformation node</summary>
    /// <remarks>
    /// <para>
    /// An SoTransform node combines a translation, a rotation, a scale factor with its
    /// scale orientation, and a center for rotation and scaling.</para>
    /// </remarks>
    public partial class SoTransform : SoTransformation
    {
        
        /// <summary>
        /// Each of the five backing wrappers is assigned once, in InitializeManagedFields, and the
        /// getters return it unchanged.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_translation;
        
        /// <summary>
        /// Translation: x, y, z</summary>
        /// <remarks>
        /// <para>Translation in x, y, and z.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFVec3f translation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_translation;
            }
        }
        
        private IXLAVIK.Inventor.Fields.SoSFRotation m_rotation;
        
        /// <summary>
        /// Rotation: x, y, z, angle</summary>
        /// <remarks>
        /// <para>Axis and amount of rotation.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFRotation rotation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotation;
            }
        }
        
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_scaleFactor;
        
        /// <summary>
        /// Scale: x, y, z</summary>
        /// <remarks>
        /// <para>Factor by which to scale in x, y, and z.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFVec3f scaleFactor
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_scaleFactor;
            }
        }
        
        private IXLAVIK.Inventor.Fields.SoSFRotation m_scaleOrientation;
        
        /// <summary>
        /// ScaleOrientation: x, y, z, angle</summary>
        /// <remarks>
        /// <para>Orientation for scaling</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFRotation scaleOrientation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_scaleOrientation;
            }
        }
        
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_center;
        
        /// <summary>
        /// Center: x, y, z</summary>
        /// <remarks>
        /// <para>Center for rotation and scaling</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFVec3f center
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_center;
            }
        }
        
        /// <summary>
        /// False until the static constructor runs; both constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cqku();
        }
        
        protected internal SoTransform(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // isComplete becomes true only after the check, so a throw leads the finally to
            // dispose the object.
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }
        
        protected internal unsafe SoTransform(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoTransform* native = (global::SoTransform*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // All five field wrappers are looked up on this handle, so it must be set before
                // InitializeManagedFields.
                this.SetUnmanagedHandle(value, true);
                this.InitializeManagedFields();
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new; callers that go through an SoTransform reference,
        /// including the manipulator wrappers, get this version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The name strings are looked up on the native container one by one, so each managed
            // wrapper is bound to the field with the same name.
            m_translation = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotation = new IXLAVIK.Inventor.Fields.SoSFRotation(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_scaleFactor = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_scaleOrientation = new IXLAVIK.Inventor.Fields.SoSFRotation(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "scaleOrientation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_center = new IXLAVIK.Inventor.Fields.SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The base is called after all five fields, so the ancestors' fields are wrapped last.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native "SoTransform" by name and wraps it through the pointer constructor
        /// with CreateInstance.
        /// </summary>
        public unsafe SoTransform() : this(new System.IntPtr(global::Module1.NewNativeObject("SoTransform")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Combines the transformation of nodeOnRight into this transformation.</summary>
        /// <param name="nodeOnRight">
        /// Transformation node to combine on the right</param>
        public unsafe void CombineRight(SoTransformation nodeOnRight)
        {
            System.IntPtr pInstance;
            System.IntPtr t__pInstance1 = SoNetBase.GetUnmanagedHandle(nodeOnRight);
            pInstance = this.UnmanagedHandle;
            // CombineRight passes both handles to Module1.ddhs; CombineLeft below uses ddhr, and
            // the two are kept separate.
            Module1.ddhs(((global::SoTransform*)(pInstance.ToPointer())), ((global::SoTransformation*)(t__pInstance1.ToPointer())));
            // nodeOnRight and this stay reachable until ddhs has returned, because only their raw
            // pointers were passed.
            System.GC.KeepAlive(nodeOnRight);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Combines the transformation of nodeOnLeft into this transformation.</summary>
        /// <param name="nodeOnLeft">
        /// Transformation node to combine on the left</param>
        public unsafe void CombineLeft(SoTransformation nodeOnLeft)
        {
            System.IntPtr pInstance;
            System.IntPtr t__pInstance1 = SoNetBase.GetUnmanagedHandle(nodeOnLeft);
            pInstance = this.UnmanagedHandle;
            // The argument's handle goes second, after this node's handle, and then both wrappers
            // are kept alive.
            Module1.ddhr(((global::SoTransform*)(pInstance.ToPointer())), ((global::SoTransformation*)(t__pInstance1.ToPointer())));
            System.GC.KeepAlive(nodeOnLeft);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The flag is raised before NativeDerivedClassInit, which throws if it is false, and
        /// SoNetBase's static setup is forced in between.
        /// </summary>
        static SoTransform()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
