using System;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Nodes
{
    /// Separator stack.
    ///<remarks><para> This node traverses its children in the same order as a <see cref="IXLAVIK.Inventor.Nodes.SoGroup"/> node but saves and restores traversal state before and after traversal.</para></remarks>
    public partial class SoSeparator : SoGroup
    {
        /// The enumerator constant to be set in the <see cref="IXLAVIK.Inventor.Nodes.SoSeparator"/>'s cache enum fields.
        public enum Cachings
        {

            /// Does not allow the cache.
            OFF = 0,
            /// Allows the cache.
            ON = 1,
            /// Build cache only when it appears advantageous.
            AUTO = 2,
        }

        /// The constants of the fast editing option.
        public enum FastEditings
        {

            /// Disables fast editing.
            DISABLE = 1,
            /// Keeps zBuffer without redraw.
            KEEP_ZBUFFER = 2,
            /// Forces zBuffer clearing.
            CLEAR_ZBUFFER = 3,
        }
        /// <summary>
        /// Kept only so existing code still compiles; the property documents that the native side
        /// ignores this field.
        /// </summary>
        [Obsolete("See documentation for more details.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private  SoSFEnum<Cachings> m_renderCaching;
        private  SoSFEnum<Cachings> m_pickCulling;
        private  SoSFEnum<Cachings> m_boundingBoxCaching;
        private  SoSFEnum<Cachings> m_renderCulling;
        /// <summary>
        /// Explicit false is the same as the default; the static constructor flips it before any
        /// instance exists.
        /// </summary>
        private static Boolean classInitialized = false;

        /// Controls when render caching is enabled.
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.3.0.0. This field is ignored. Render caching is set internally to ensure best performance.")]
        public SoSFEnum<Cachings> renderCaching
        {
            get
            {
                // Every field getter throws after disposal rather than return a wrapper over
                // released native memory.
                if(HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_renderCaching;
            }
        }

        /// Controls when bounding box caching is enabled.
        public SoSFEnum<Cachings> boundingBoxCaching
        {
            get
            {
                if(HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_boundingBoxCaching;
            }
        }

        /// Controls when render culling is enabled.
        public SoSFEnum<Cachings> renderCulling
        {
            get
            {
                if(HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_renderCulling;
            }
        }

        /// Controls when picking culling is enabled.
        public SoSFEnum<Cachings> pickCulling
        {
            get
            {
                if(HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_pickCulling;
            }
        }

        /// Controls which action to take when editing (moving of the object, changing its color, etc.).
        public SoSFEnum<FastEditings> fastEditing
        { 
            get
            {
                if(HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_fastEditing;
            }
        }
        private  SoSFEnum<FastEditings> m_fastEditing;
        /// <summary>
        /// Takes plain integers, including the negative RenderUnitIds sentinels below.
        /// </summary>
        private  IXLAVIK.Inventor.Fields.SoSFInt32 m_renderUnitId;

        /// Controls the expected render unit Id during rendering.
        public IXLAVIK.Inventor.Fields.SoSFInt32 renderUnitId
        {
            get
            {
                if(HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_renderUnitId;
            }
        }

        /// <summary>
        /// Collection of constants to be set in the separator' renderUnitId property.
        /// </summary>
        public static class RenderUnitIds 
        {
            /// <summary>
            /// Set it to <see cref="IXLAVIK.Inventor.Nodes.SoSeparator.RenderUnitIds.SO_RENDERUNITID_NONE">SO_RENDERUNITID_NONE</see> to not affect the render unit id during rendering pass.
            /// </summary>
            public const int SO_RENDERUNITID_NONE = -1;

            /// <summary>
            /// Set it to <see cref="IXLAVIK.Inventor.Nodes.SoSeparator.RenderUnitIds.SO_RENDERUNITID_INHERIT">SO_RENDERUNITID_INHERIT</see> to inherits of the current render unit id during rendering pass.
            /// </summary>
            public const int SO_RENDERUNITID_INHERIT = -2;

            /// <summary>
            /// Set it to <see cref="IXLAVIK.Inventor.Nodes.SoSeparator.RenderUnitIds.SO_RENDERUNITID_ALL">SO_RENDERUNITID_ALL</see> to authorize the rendering of all render unit id.
            /// </summary>
            public const int SO_RENDERUNITID_ALL = -3;
        }

        /// <summary>
        /// Each class in the hierarchy registers its own native class; the base SoGroup static
        /// constructor has already run by the time this one calls it.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            UnmanagedCodeModule.SoSeparator_InitClass();
        }

        /// Calls <see cref="IXLAVIK.Inventor.Nodes.SoSeparator.CullTest(IXLAVIK.Inventor.Actions.SoGLRenderAction,System.Int32@)"/> method.
        ///<remarks><para> This method is intended for developers.</para></remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallCullTest(IXLAVIK.Inventor.Actions.SoGLRenderAction action, out Int32 cullResults)
        {
            // Exposes the protected CullTest to internal callers without widening its visibility.
            return CullTest(action, out cullResults);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool CullTest(IXLAVIK.Inventor.Actions.SoGLRenderAction action, out int cullResults)
        {
            int cullResultsValue;
            bool result = global::Module1.SoSeparator_cullTest((global::SoSeparator*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), &cullResultsValue) != 0;
            cullResults = cullResultsValue;
            GC.KeepAlive(action);
            GC.KeepAlive(this);
            return result;
        }

        protected internal unsafe SoSeparator(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            bool excSafe = false;

            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }

                global::SoSeparator* unmanagedObject = (global::SoSeparator*)obj.ToPointer();
                nint unmanagedHandle = new IntPtr(unmanagedObject);   //Returns unchanged pointer.
                // Replaces the handle the base constructor path would have created, since the base
                // was called with Internal and given no native object.
                SetUnmanagedHandle(unmanagedHandle, true);
                InitializeManagedFields();

                excSafe = true;
            }
            finally
            {
                if (!excSafe)
                {
                    // Disposes on any failure in the guarded block so a half-built separator does
                    // not keep its native handle.
                    Dispose(true);
                }
            }

        }

        protected new unsafe void InitializeManagedFields()
        {
            m_renderCaching = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderCaching")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_pickCulling = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pickCulling")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_boundingBoxCaching = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundingBoxCaching")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_renderCulling = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderCulling")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_fastEditing = new SoSFEnum<FastEditings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fastEditing")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_renderUnitId = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderUnitId")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoSeparator() : this(new IntPtr(global::Module1.NewNativeObject("SoSeparator")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Constructor for deriving.
        /// </summary>
        protected internal SoSeparator(ConstructorCommand c)
            : base(c)
        {
            bool excSafe = false;

            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }

                excSafe = true;
            }
            finally
            {
                if (!excSafe)
                {
                    Dispose(true);
                }
            }
        }

        static SoSeparator()
        {
            // Must precede NativeDerivedClassInit, whose guard throws if this flag is still false.
            classInitialized = true;

            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }
    }
}
