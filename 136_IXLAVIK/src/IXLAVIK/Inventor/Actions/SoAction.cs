namespace IXLAVIK.Inventor.Actions
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// Base of the actions that traverse a scene graph.
    /// </summary>
    public abstract class SoAction : SoNetBase
    {
        /// <summary>
        /// Set only by the static constructor; the constructors refuse to run while it is false.
        /// </summary>
        private static bool classInitialized;

        protected internal SoAction(SoNetBase.ConstructorCommand c)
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

        static SoAction()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        /// <summary>
        /// Traverses the graph below node.
        /// </summary>
        public unsafe void Apply(SoNode node)
        {
            global::Module1.SoAction_apply(this.UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(node).ToPointer());
            GC.KeepAlive(node);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Traverses the graph along path.
        /// </summary>
        public unsafe void Apply(SoPath path)
        {
            global::Module1.SoAction_applyPath(this.UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(path).ToPointer());
            GC.KeepAlive(path);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Traverses the graph along each path of pathList; obeysRules tells that the paths
        /// already follow the list rules (sorted, no path twice).
        /// </summary>
        public void Apply(SoPathList pathList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool obeysRules)
        {
            for (int i = 0; i < pathList.Count; i++)
                Apply(pathList[i]);
        }

        /// <summary>
        /// Traverses node with this action from within a traversal under way.
        /// </summary>
        public unsafe void ForwardTraversal(SoNode node)
        {
            global::Module1.SoAction_forwardTraversal(this.UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(node).ToPointer());
            GC.KeepAlive(node);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The traversal state of this action.
        /// </summary>
        public unsafe SoState GetState()
        {
            void* state = global::Module1.SoAction_getState(this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return state == null ? null : (SoState)SoNetBase.GetManagedObject(state, typeof(SoState));
        }

        /// <summary>
        /// The scene manager that applied the action (null when it was applied directly).
        /// </summary>
        public unsafe SoSceneManager GetSceneManager()
        {
            global::SoSceneManager* mgr = global::Module1.SoAction_getSceneManager((global::SoAction*)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return mgr == null ? null : (SoSceneManager)SoNetBase.GetManagedObject(mgr, typeof(SoSceneManager));
        }

        /// <summary>
        /// Sets the scene manager the action works for.
        /// </summary>
        public unsafe void SetSceneManager(SoSceneManager mgr)
        {
            global::Module1.SoAction_setSceneManager((global::SoAction*)this.UnmanagedHandle.ToPointer(), (global::SoSceneManager*)SoNetBase.GetUnmanagedHandle(mgr).ToPointer());
            GC.KeepAlive(mgr);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Actions written in C# enable the elements they use here.
        /// </summary>
        public virtual void EnableElements()
        {
        }

        /// <summary>
        /// An explicit Dispose runs DisposeInternal (SoNetBase itself only handles the finalizer
        /// path), locked on the wrapper as the other wrappers do.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeLocked();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
