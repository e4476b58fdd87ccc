/*
 * Wraps a native line-set node. The numVertices property returns the field wrapper bound during
 * construction and throws once the node is disposed. NativeDerivedClassInit is the class-level
 * native hook, and it refuses to run before the static flag is set. DisposeInternal releases the
 * GCHandle held by this class before the base class does its own cleanup.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    using SoLineSetSystem = global::SoLineSet;
    public partial class SoLineSet : SoNonIndexedShape
    {
        /// <summary>
        /// The static constructor sets this before anything else. The constructors and
        /// NativeDerivedClassInit throw while it is false, which can only happen when their code
        /// runs ahead of the static constructor body, as with type initializers that depend on each
        /// other.
        /// </summary>
        private static bool classInitialized;
        private GCHandle m_setupLazyElement_action_StrongReference;

        public SoMFInt32 numVertices
        {
            get
            {
                // Once HasDispose is true this throws ObjectDisposedException, so a disposed node
                // never hands out its field wrapper.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_numVertices;
            }
        }

        private SoMFInt32 m_numVertices;

        /// <summary>
        /// Runs from the static constructor after the flag is set and SoNetBase's class constructor
        /// has run. The check here catches any call that arrives earlier.
        /// </summary>
        static private void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.ccqu();
            return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void CountPrim()
        {
            // Forwards to the one-argument CountPrim with a null argument.
            CountPrim(null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Disposing with disposingManaged true while IsDisposable is false throws instead of
            // releasing the node. Calls with disposingManaged false skip this check.
            if (disposingManaged && !IsDisposable)
                throw new IllegalObjectStateException("Object still referenced.");
            if (!HasDispose)
            {
                // GCHandle.Free throws InvalidOperationException on a handle that was never
                // allocated, so the IsAllocated test comes first. The outer HasDispose test keeps
                // a repeated disposal away from the handle.
                if (m_setupLazyElement_action_StrongReference.IsAllocated)
                    m_setupLazyElement_action_StrongReference.Free();
            }
            // The base class cleanup runs only after this class's handle is released.
            base.DisposeInternal(disposingManaged);
        }
    }
}
