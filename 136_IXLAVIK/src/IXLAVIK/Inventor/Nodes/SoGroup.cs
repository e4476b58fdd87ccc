/*
 * Wraps a native group node so managed code can build and edit its ordered list of child nodes;
 * each child operation passes raw native pointers to Module1 and keeps the managed objects alive
 * until the call returns. The static constructor sets classInitialized, forces SoNetBase's static
 * setup, then registers the native class. The instance constructors throw if that flag is unset
 * and dispose the half-built object if construction fails. The handle-taking constructor binds the
 * boundingBoxIgnoring wrapper to the native object, and managed disposal detaches and disposes
 * children from last to first before base disposal runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
namespace IXLAVIK.Inventor.Nodes
{



    /// Group node.
    public partial class SoGroup : SoNode
    {
        /// <summary>
        /// Set first in the static constructor; NativeDerivedClassInit and the instance
        /// constructors throw when they see it false, so no instance is built before static setup
        /// has run.
        /// </summary>
        private static Boolean classInitialized;

        /// <summary>
        /// Wrapper around the native field named boundingBoxIgnoring, created in
        /// InitializeManagedFields; it stays null until then.
        /// </summary>
        private  IXLAVIK.Inventor.Fields.SoSFBool m_boundingBoxIgnoring;

        public IXLAVIK.Inventor.Fields.SoSFBool boundingBoxIgnoring
        {
            get
            {
                // After disposal this getter throws instead of handing out the field wrapper.
                if(HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_boundingBoxIgnoring;
            }
        }

        private static void NativeDerivedClassInit()
        {
            // The static constructor sets the flag before calling this method, so the throw fires
            // only if native registration is reached outside that order.
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            UnmanagedCodeModule.SoGroup_InitClass();
        }


        /// Calls <see cref="IXLAVIK.Inventor.Nodes.SoGroup.ReadChildren(IXLAVIK.Inventor.SoInput)"/> method.
        ///<remarks><para> This method is intended for developers.</para></remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallReadChildren(SoInput @in)
        {
            // Forwards to the virtual ReadChildren, so an override in a derived class is what
            // runs.
            return ReadChildren(@in);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual unsafe bool ReadChildren(SoInput @in)
        {
            // The native int result becomes a bool, with nonzero meaning true.
            bool result = global::Module1.SoGroup_readChildren((global::SoGroup*)UnmanagedHandle.ToPointer(), (global::SoInput*)SoNetBase.GetUnmanagedHandle(@in).ToPointer()) != 0;
            // Raw pointers do not keep their managed owners reachable, so the input and this group
            // are held alive until after the native call.
            GC.KeepAlive(@in);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Constructor for deriving.
        /// </summary>
        protected internal SoGroup(ConstructorCommand c)
            : base(c)
        {
            // excSafe turns true only after every step succeeds; otherwise the finally block
            // disposes this object and the exception still propagates.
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

        protected internal unsafe SoGroup(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            bool excSafe = false;

            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }

                global::SoGroup* unmanagedObject = (global::SoGroup*)obj.ToPointer();
                nint unmanagedHandle = new IntPtr(unmanagedObject);   //Returns unchanged pointer.
                SetUnmanagedHandle(unmanagedHandle, true);
                // This must follow SetUnmanagedHandle because the field wrappers are looked up
                // through that handle.
                InitializeManagedFields();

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

        protected new unsafe void InitializeManagedFields()
        {
            // Adds or looks up the native field by name on this container and wraps it. Because
            // this method hides the base one with new, it calls base.InitializeManagedFields
            // explicitly so the inherited fields are bound as well.
            m_boundingBoxIgnoring = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundingBoxIgnoring")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name and passes its pointer to the wrapping
        /// constructor as CreateInstance.
        /// </summary>
        public unsafe SoGroup() : this(new IntPtr(global::Module1.NewNativeObject("SoGroup")), SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoGroup()
        {
            // Setting the flag before NativeDerivedClassInit lets that method's check pass.
            classInitialized = true;

            // Forces SoNetBase's static setup to finish before this class is registered natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!HasDispose)
            {
                if (disposingManaged)
                {
                    // Starts one past the last index. Each pass removes one child, so the index
                    // always names the current last slot; with 3 children it visits 2, 1, 0.
                    int indexOfChild = GetNumChildren();
                    while (--indexOfChild >= 0)
                    {
                        SoNode child = GetChild(indexOfChild);
                        // Detaches the child from the native group before its managed wrapper is
                        // disposed.
                        RemoveChild(child);

                        if (child.IsDisposable && child != null)
                        {
                        ((IDisposable)child).Dispose();
                        }
                    }
                }
            }

            // Base disposal runs on every path, including an already-disposed object and
            // disposingManaged false.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Adds a child as last one in group.
        /// </summary>
        public unsafe void AddChild(SoNode child)
        {
            global::Module1.SoGroup_addChild((global::SoGroup*)UnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(child).ToPointer());
            GC.KeepAlive(child);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adds a child so that it becomes the one with the given index.
        /// </summary>
        public unsafe void InsertChild(SoNode child, int newChildIndex)
        {
            global::Module1.SoGroup_insertChild((global::SoGroup*)UnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(child).ToPointer(), newChildIndex);
            GC.KeepAlive(child);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the child with the given index, or null if there is none.
        /// </summary>
        public unsafe SoNode GetChild(int index)
        {
            SoNode child = global::Module1.SoGroup_getChild((global::SoGroup*)UnmanagedHandle.ToPointer(), index, typeof(SoNode));
            GC.KeepAlive(this);
            return child;
        }

        /// <summary>
        /// Returns the number of children.
        /// </summary>
        public unsafe int GetNumChildren()
        {
            int num = global::Module1.SoGroup_getNumChildren((global::SoGroup*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return num;
        }

        /// <summary>
        /// Returns the index of the child, or -1 if it is not a child of this group.
        /// </summary>
        public unsafe int FindChild(SoNode child)
        {
            int index = global::Module1.SoGroup_findChild((global::SoGroup*)UnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(child).ToPointer());
            GC.KeepAlive(child);
            GC.KeepAlive(this);
            return index;
        }

        /// <summary>
        /// Removes the child with the given index.
        /// </summary>
        public unsafe void RemoveChild(int index)
        {
            global::Module1.SoGroup_removeChild((global::SoGroup*)UnmanagedHandle.ToPointer(), index);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes the first instance of the child.
        /// </summary>
        public void RemoveChild(SoNode child)
        {
            // Removes by the index that FindChild returns. When the child is absent, that index is
            // -1, and the result depends on the native removeChild.
            RemoveChild(FindChild(child));
        }

        /// <summary>
        /// Removes all children.
        /// </summary>
        public unsafe void RemoveAllChildren()
        {
            global::Module1.SoGroup_removeAllChildren((global::SoGroup*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replaces the child with the given index by newChild.
        /// </summary>
        public unsafe void ReplaceChild(int index, SoNode newChild)
        {
            global::Module1.SoGroup_replaceChild((global::SoGroup*)UnmanagedHandle.ToPointer(), index, (global::SoNode*)SoNetBase.GetUnmanagedHandle(newChild).ToPointer());
            GC.KeepAlive(newChild);
            GC.KeepAlive(this);
        }
    }
}
