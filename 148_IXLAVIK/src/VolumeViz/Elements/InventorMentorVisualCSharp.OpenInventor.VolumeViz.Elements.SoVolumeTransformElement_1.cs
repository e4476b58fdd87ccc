/*
 * Wraps a native volume-transform element as a managed SoAccumulatedElement. The static
 * constructor sets classInitialized, forces SoNetBase's static constructor to run and then calls
 * Module1.qpp. Every constructor and static method here checks that flag before it touches native
 * code. An instance is either built by the base constructor or takes over a native pointer handed
 * in. Set passes a state, a node and a SoVolumeTransform to Module1.seb, while SetElt stores a
 * transform node in one element through its native handle.
 */
namespace IXLAVIK.VolumeViz.Elements
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.Inventor.Elements;
    using global::IXLAVIK.Inventor.Misc;
    using global::IXLAVIK.Inventor.Nodes;
    using global::IXLAVIK.VolumeViz;
    using global::IXLAVIK.VolumeViz.Elements;
    using global::IXLAVIK.VolumeViz.Nodes;

    public partial class SoVolumeTransformElement : SoAccumulatedElement
    {
        /// <summary>
        /// True from the first line of the static constructor on.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.qpp();
        }

        /// <exclude/>
        protected internal unsafe SoVolumeTransformElement(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::System.IntPtr h;
            // The pointer passed in becomes this wrapper's handle; nothing is allocated here.
            global::SoVolumeTransformElement* pObj = (global::SoVolumeTransformElement*)obj.ToPointer();
            h = new global::System.IntPtr(pObj);
            this.SetUnmanagedHandle(h);
            this.InitializeManagedFields();
        }

        /// <exclude/>
        protected internal SoVolumeTransformElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <exclude/>
        /// <summary>
        /// Stores the node in this element; the element keeps it on its native side.
        /// </summary>
        protected virtual unsafe void SetElt(IXLAVIK.VolumeViz.Nodes.SoVolumeTransform m_volumeTransformNode)
        {
          // Both native handles go to Module1; KeepAlive holds this wrapper reachable until the
          // call returns.
          global::Module1.SoVolumeTransformElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(m_volumeTransformNode).ToPointer());
          System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Internal route into the protected virtual SetElt, so a subclass override is the one that
        /// runs.
        /// </summary>
        internal void CallSetElt(IXLAVIK.VolumeViz.Nodes.SoVolumeTransform m_volumeTransformNode)
        {
            this.SetElt(m_volumeTransformNode);
        }

        static SoVolumeTransformElement()
        {
            // The flag must be set before NativeDerivedClassInit, whose check would throw
            // otherwise.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <exclude/>
        [Obsolete("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The index comes straight from Module1.sea, with no caching.
            return Module1.sea();
        }

        /// <exclude/>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.VolumeViz.Nodes.SoVolumeTransform m_volumeTransformNode)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::System.IntPtr h, iPtrNode;
            global::System.IntPtr native = SoNetBase.GetUnmanagedHandle(state);
            iPtrNode = SoNetBase.GetUnmanagedHandle(node);
            h = SoNetBase.GetUnmanagedHandle(m_volumeTransformNode);
            Module1.seb((global::SoState*)native.ToPointer(), (global::SoNode*)iPtrNode.ToPointer(), (global::SoVolumeTransform*)h.ToPointer());
            // All three wrappers stay reachable until the native call has returned, so none of
            // their native objects is released mid-call.
            GC.KeepAlive(state);
            GC.KeepAlive(node);
            GC.KeepAlive(m_volumeTransformNode);
        }
    }
}
