namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// Base of every scene graph node.
    /// </summary>
    public abstract class SoNode : SoFieldContainer
    {
        /// <summary>
        /// The renderer a node asks for (GetRenderEngineMode).
        /// </summary>
        public enum RenderModes
        {
            IXLAVIK_OPENINVENTOR_RENDERING,
            IXLAVIK_OPENGL_COMPATIBILITY_RENDERING,
            AnyRenderMode,
            AsComputedValue,
            LINES,
        }

        /// <summary>
        /// Set only by the static constructor; the constructors refuse to run while it is false.
        /// </summary>
        private static bool classInitialized;

        protected internal SoNode(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                flag = true;
            }
            finally
            {
                if (!flag)
                    this.Dispose(true);
            }
        }

        static SoNode()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        /// <summary>
        /// Any object the application keeps with this node; it stays with this wrapper.
        /// </summary>
        public object UserData { get; set; }

        /// <summary>
        /// The node last named name (SetName), or null.
        /// </summary>
        public static unsafe SoNode GetByName(string name)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            void* node = global::Module1.SoNode_getByName(name);
            return node == null ? null : (SoNode)SoUnmanagedObject.SoGetWrapper(new IntPtr(node), typeof(SoNode));
        }

        /// <summary>
        /// A copy of this node (and of the graph below it), wrapped in this node's class.
        /// </summary>
        public SoNode Copy()
        {
            return Copy(false);
        }

        /// <summary>
        /// As Copy(); with copyConnections the copies keep the field connections of the originals.
        /// </summary>
        public unsafe SoNode Copy([MarshalAs(UnmanagedType.U1)] bool copyConnections)
        {
            void* copy = global::Module1.SoNode_copy(this.UnmanagedHandle.ToPointer(), copyConnections ? 1 : 0);
            GC.KeepAlive(this);
            return copy == null ? null : (SoNode)SoNetBase.GetManagedObject(copy, GetType());
        }

        /// <summary>
        /// Marks the node as changed, as a field change would.
        /// </summary>
        public unsafe void Touch()
        {
            global::Module1.SoNode_touch(this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

        public unsafe void SetOverride([MarshalAs(UnmanagedType.U1)] bool state)
        {
            global::Module1.SoNode_setOverride(this.UnmanagedHandle.ToPointer(), state ? 1 : 0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOverride()
        {
            bool state = global::Module1.SoNode_isOverride(this.UnmanagedHandle.ToPointer()) != 0;
            GC.KeepAlive(this);
            return state;
        }

        /// <summary>
        /// The renderer this node needs; nodes that draw with their own code override it.
        /// </summary>
        public virtual RenderModes GetRenderEngineMode()
        {
            return RenderModes.AnyRenderMode;
        }

        /// <summary>
        /// The native node's own handling of each action; overrides call it through base.
        /// </summary>
        public virtual unsafe void DoAction(SoAction action)
        {
            global::Module1.SoNode_doAction(this.UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(action).ToPointer());
            GC.KeepAlive(action);
            GC.KeepAlive(this);
        }

        public virtual unsafe void GLRender(SoGLRenderAction action)
        {
            global::Module1.SoNode_GLRender(this.UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(action).ToPointer());
            GC.KeepAlive(action);
            GC.KeepAlive(this);
        }

        public virtual unsafe void GetBoundingBox(SoGetBoundingBoxAction action)
        {
            global::Module1.SoNode_getBoundingBox(this.UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(action).ToPointer());
            GC.KeepAlive(action);
            GC.KeepAlive(this);
        }
    }
}
