/*
 * Wraps a native PROTO definition as a SoBase subclass exposing one group field, node_group,
 * through a getter that throws after disposal. Unlike the node wrappers, it has no
 * classInitialized flag or static constructor, so neither constructor checks type initialization.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("See documentation for more details")]
    public partial class
        SoVRMLPROTODef
        : SoBase
    {
        private SoGroup m_node_group;

        public SoGroup node_group
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_node_group;
            }
        }

        protected internal SoVRMLPROTODef(ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Attaches obj as the unmanaged handle on a base built with Disable, then initializes
        /// managed fields; any exception disposes the object in finally.
        /// </summary>
        protected internal unsafe SoVRMLPROTODef(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                global::SoVRMLPROTODef* ptr = (global::SoVRMLPROTODef*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (success == false) this.Dispose(true);
            }
        }
    }
}
