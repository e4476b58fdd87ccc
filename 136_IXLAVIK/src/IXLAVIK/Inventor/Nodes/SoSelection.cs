/*
 * Wraps a native selection node for managed code. Select, Deselect, Toggle and the queries pass
 * the native handles of this node and its arguments to Module1 calls and map the results back: int
 * flags become bool, null path pointers become null, and other paths become SoPath wrappers.
 * Managed events and the pick filter are held in delegate fields. The native node receives either
 * a weak reference to this wrapper or a flag saying whether a filter is set. The public
 * constructor creates a native object and adopts it through the pointer constructor, which then
 * builds the policy field wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Nodes
{
    public partial class SoSelection : SoSeparator
    {
        /// <summary>
        /// Receives the selection node itself; the start and finish events use this type.
        /// </summary>
        public delegate void ClassCB(SoSelection sel);

        /// <summary>
        /// Receives one path; the selection and deselection fields use this type.
        /// </summary>
        public delegate void PathCB(SoPath path);

        /// <summary>
        /// Receives the picked point and returns a path; the pick filter uses this type.
        /// </summary>
        public delegate SoPath PickCB(SoPickedPoint pick);

        /// <summary>
        /// Numbered SINGLE 0, TOGGLE 1, SHIFT 2 and DISABLE 3; these are the values the policy
        /// field holds.
        /// </summary>
        public enum Policies : int
        {
            SINGLE = 0,
            TOGGLE = (int)Policies.SINGLE + 1,
            SHIFT = (int)Policies.TOGGLE + 1,
            DISABLE = (int)Policies.SHIFT + 1
        }

        private static bool classInitialized = true;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSelection.Policies> m_policy;
        /// <summary>
        /// These fields are internal, so code elsewhere in the assembly can read them; public code
        /// sets them only through the events and SetPickFilterCallback.
        /// </summary>
        internal PickCB pickFilterCallback;
        internal ClassCB startSelection;
        internal ClassCB finishSelection;
        internal PathCB deselection;
        internal PathCB selection;

        /// <summary>
        /// Raised for each path added to the selection.
        /// </summary>
        public event PathCB Selection
        {
            // After the delegate changes, the native callback stays on while at least one handler
            // remains and goes off when the last one is removed. For example, two adds followed by
            // one remove leave it on.
            add { selection += value; SetNativeCallback("selection", selection != null); }
            remove { selection -= value; SetNativeCallback("selection", selection != null); }
        }

        /// <summary>
        /// Raised when a change of the selection starts.
        /// </summary>
        public event ClassCB StartSelection
        {
            add { startSelection += value; SetNativeCallback("start", startSelection != null); }
            remove { startSelection -= value; SetNativeCallback("start", startSelection != null); }
        }

        /// <summary>
        /// Raised when a change of the selection is finished.
        /// </summary>
        public event ClassCB FinishSelection
        {
            add { finishSelection += value; SetNativeCallback("finish", finishSelection != null); }
            remove { finishSelection -= value; SetNativeCallback("finish", finishSelection != null); }
        }

        /// <summary>
        /// Tells the native node whether to call back (through this node's weak reference) for the
        /// named callback.
        /// </summary>
        private unsafe void SetNativeCallback(string callback, bool on)
        {
            // The weak reference must be allocated before GetWeakReference reads it on the next
            // line. When on is false, the native side receives null instead.
            PanReferenceManager.AllocWeakReference(this);
            Module1.SoSelection_setCallback((global::SoSelection*)UnmanagedHandle.ToPointer(), callback, on ? PanReferenceManager.GetWeakReference(this).ToPointer() : null);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Throws ObjectDisposedException after dispose; otherwise returns the wrapper created in
        /// InitializeManagedFields.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoSelection.Policies> policy
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_policy;
        }

        /// <summary>
        /// Asks the native call for the path at index i. A null pointer comes back as null; any
        /// other pointer is turned into a SoPath by Module1.bogk.
        /// </summary>
        public unsafe SoPath this[int i]
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                SoPath soPath;
                global::SoPath* ptr;
                unsafe
                {
                    IntPtr unmanagedHandle = this.UnmanagedHandle;
                    ptr = Module1.dbrg((global::SoSelection*)unmanagedHandle.ToPointer(), i);
                }
                if (ptr == null)
                    soPath = (SoPath)null;
                else
                    soPath = (SoPath)Module1.bogk(ptr, typeof(SoPath));
                SoPath soPath1 = soPath;
                GC.KeepAlive((object)this);
                return soPath1;
            }
        }

        /// <summary>
        /// Called only from the static constructor, once SoNetBase's class constructor has run.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.ckgy();
        }

        /// <summary>
        /// If the check fails, flag stays false, so the finally block disposes the half-built
        /// object while the exception propagates.
        /// </summary>
        protected internal SoSelection(SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoSelection.classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                flag = true;
            }
            finally
            {
                if (!flag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Adopts the native object at obj. NO_CONSTRUCT keeps the base from making its own object,
        /// and c is not passed on. The handle must be set first, because InitializeManagedFields
        /// reads UnmanagedHandle to register the policy field.
        /// </summary>
        protected internal SoSelection(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCT)
        {
            bool flag = false;
            try
            {
                if (!SoSelection.classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                unsafe
                {
                    this.SetUnmanagedHandle(obj, true);
                }
                // Set after the handle is attached and before the field wrappers are built.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides the base method with new. It wraps this node's native "policy" field first and
        /// then calls the base version to set up the inherited fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_policy = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSelection.Policies>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "policy")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native object by the type name "SoSelection" and hands its pointer to the
        /// adopting constructor with CreateInstance.
        /// </summary>
        public unsafe SoSelection() : this(new IntPtr(global::Module1.NewNativeObject("SoSelection")), SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoSelection()
        {
            // Forces SoNetBase's class constructor to run before this type's native class init.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoSelection.NativeDerivedClassInit();
        }

        public unsafe void SetPickMatching([MarshalAs(UnmanagedType.U1)] bool pickTwice)
        {
            int num0;
            // Maps the bool to 1 or 0 for the native call.
            if (!pickTwice)
                num0 = 0;
            else
                num0 = 1;
            int num = num0;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            Module1.dbsc((global::SoSelection*)unmanagedHandle.ToPointer(), num);
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Uses true as the default for callOnlyIfSelectable.
        /// </summary>
        public void SetPickFilterCallback(PickCB f)
        {
            this.SetPickFilterCallback(f, true);
        }

        /// <summary>
        /// Sets the pick filter callback; with callOnlyIfSelectable, it is called only for paths that pass
        /// through a selectable node.
        /// </summary>
        public unsafe void SetPickFilterCallback(PickCB f, [MarshalAs(UnmanagedType.U1)] bool callOnlyIfSelectable)
        {
            // The delegate is kept on the managed side, and the native call only learns whether f
            // is non-null. Passing null therefore clears the filter on both sides.
            pickFilterCallback = f;
            global::Module1.SoSelection_setPickFilterCallback((global::SoSelection*)UnmanagedHandle.ToPointer(), f != null, callOnlyIfSelectable);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPickMatching()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int num;
            // Any nonzero result from the native call means true.
            if (Module1.dbsd((global::SoSelection*)unmanagedHandle.ToPointer()) != 0)
                num = 1;
            else
                num = 0;
            bool flag = num != 0;
            GC.KeepAlive((object)this);
            return flag;
        }

        public unsafe float GetPickRadius()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            float num = Module1.dbrs((global::SoSelection*)unmanagedHandle.ToPointer());
            GC.KeepAlive((object)this);
            return num;
        }

        /// <summary>
        /// Passes the node's native handle along with this node's handle; both wrappers are kept
        /// alive until the call returns.
        /// </summary>
        public unsafe void Select(SoNode node)
        {
            IntPtr unmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
            IntPtr unmanagedHandle2 = this.UnmanagedHandle;
            Module1.dbrj((global::SoSelection*)unmanagedHandle2.ToPointer(), (global::SoNode*)unmanagedHandle1.ToPointer());
            GC.KeepAlive((object)node);
            GC.KeepAlive((object)this);
        }

        public unsafe void Select(SoPath path)
        {
            IntPtr unmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)path);
            IntPtr unmanagedHandle2 = this.UnmanagedHandle;
            // Uses the same native entry as the node overload; the SoPath pointer type selects the
            // path version.
            Module1.dbrj((global::SoSelection*)unmanagedHandle2.ToPointer(), (global::SoPath*)unmanagedHandle1.ToPointer());
            GC.KeepAlive((object)this);
        }

        public unsafe void Deselect(SoNode node)
        {
            IntPtr unmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
            IntPtr unmanagedHandle2 = this.UnmanagedHandle;
            Module1.dbrk((global::SoSelection*)unmanagedHandle2.ToPointer(), (global::SoNode*)unmanagedHandle1.ToPointer());
            GC.KeepAlive((object)node);
            GC.KeepAlive((object)this);
        }

        public unsafe void Deselect(SoPath path)
        {
            IntPtr unmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)path);
            IntPtr unmanagedHandle2 = this.UnmanagedHandle;
            Module1.dbrk((global::SoSelection*)unmanagedHandle2.ToPointer(), (global::SoPath*)unmanagedHandle1.ToPointer());
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Removes an entry by its position in the selection list rather than by node or path.
        /// </summary>
        public unsafe void Deselect(int which)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            Module1.dbrk((global::SoSelection*)unmanagedHandle.ToPointer(), which);
            GC.KeepAlive((object)this);
        }

        public unsafe int GetNumSelected()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int num = Module1.dbro((global::SoSelection*)unmanagedHandle.ToPointer());
            GC.KeepAlive((object)this);
            return num;
        }

        public unsafe void DeselectAll()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            Module1.dbrn((global::SoSelection*)unmanagedHandle.ToPointer());
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Each call returns a new SoPathList, filled from the native list through CopyFrom.
        /// </summary>
        public unsafe SoPathList GetList()
        {
            SoPathList soPathList = new SoPathList();
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            soPathList.CopyFrom(Module1.dbrp((global::SoSelection*)unmanagedHandle.ToPointer()));
            GC.KeepAlive((object)this);
            return soPathList;
        }

        public unsafe void SetPickRadius(float radiusInPixels)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            Module1.dbrr((global::SoSelection*)unmanagedHandle.ToPointer(), radiusInPixels);
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Does the same kind of lookup as the indexer through a different native call. A null
        /// pointer becomes null; otherwise Module1.bogk wraps it as a SoPath.
        /// </summary>
        public unsafe SoPath GetPath(int index)
        {
            SoPath soPath;
            global::SoPath* ptr;
            unsafe
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                ptr = Module1.dbrq((global::SoSelection*)unmanagedHandle.ToPointer(), index);
            }
            if (ptr == null)
                soPath = (SoPath)null;
            else
                soPath = (SoPath)Module1.bogk(ptr, typeof(SoPath));
            SoPath soPath1 = soPath;
            GC.KeepAlive((object)this);
            return soPath1;
        }

        /// <summary>
        /// Toggles by path; the node overload below uses the same native entry with a node pointer.
        /// </summary>
        public unsafe void Toggle(SoPath path)
        {
            IntPtr unmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)path);
            IntPtr unmanagedHandle2 = this.UnmanagedHandle;
            Module1.dbrl((global::SoSelection*)unmanagedHandle2.ToPointer(), (global::SoPath*)unmanagedHandle1.ToPointer());
            GC.KeepAlive((object)this);
        }

        public unsafe void Toggle(SoNode node)
        {
            IntPtr unmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
            IntPtr unmanagedHandle2 = this.UnmanagedHandle;
            Module1.dbrl((global::SoSelection*)unmanagedHandle2.ToPointer(), (global::SoNode*)unmanagedHandle1.ToPointer());
            GC.KeepAlive((object)node);
            GC.KeepAlive((object)this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSelected(SoNode node)
        {
            IntPtr unmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
            IntPtr unmanagedHandle2 = this.UnmanagedHandle;
            int num;
            // Any nonzero native result means the node is selected.
            if (Module1.dbrm((global::SoSelection*)unmanagedHandle2.ToPointer(), (global::SoNode*)unmanagedHandle1.ToPointer()) != 0)
                num = 1;
            else
                num = 0;
            bool flag = num != 0;
            GC.KeepAlive((object)this);
            return flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSelected(SoPath path)
        {
            IntPtr unmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)path);
            IntPtr unmanagedHandle2 = this.UnmanagedHandle;
            int num;
            // Runs the same test for a path; the SoPath pointer type selects the native overload.
            if (Module1.dbrm((global::SoSelection*)unmanagedHandle2.ToPointer(), (global::SoPath*)unmanagedHandle1.ToPointer()) != 0)
                num = 1;
            else
                num = 0;
            bool flag = num != 0;
            GC.KeepAlive((object)this);
            return flag;
        }
    }
}
