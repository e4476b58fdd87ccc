namespace IXLAVIK.Inventor.Elements
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

    public partial class SoReplacedTextureElement : SoElement
    {
        #region Static Constructor

        // static constructor
        static SoReplacedTextureElement()
        {
            // Same ordering as the other wrappers: the shared base setup runs before this class
            // registers natively.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Explicitly initializes the native type of this class and the Open Inventor classes deriving from this class.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // Registering here also covers native classes deriving from this one, so it must
            // happen before any subclass is used.
            SoReplacedTextureElement.SoReplacedTextureElement__initClass();
        }

        #region bool classInitialized;

        private static bool classInitialized = true;

        #endregion

        #endregion

        /// <summary>
        /// Holds a GCHandle that DisposeInternal frees if it was allocated.
        /// </summary>
        private GCHandle m_setNodeId_state_StrongReference;

        #region De structor

        #region Destructor

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // The handle is freed only on the first dispose; a second Free on the same GCHandle
            // would throw.
            if (!this.HasDispose)
            {
                // IsAllocated is false for a default GCHandle, so disposing without ever
                // allocating the handle is allowed.
                if (this.m_setNodeId_state_StrongReference.IsAllocated)
                    this.m_setNodeId_state_StrongReference.Free();
            }
            // The base cleanup runs after the handle is released, including on later calls.
            base.DisposeInternal(disposingManaged);
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Used to construct <see cref="SoReplacedTextureElement"/> instances.
        /// </summary>
        /// <param name="c">The construction command passed to the base class.</param>
        protected internal SoReplacedTextureElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// Used to wrap a native instance.
        /// </summary>
        /// <param name="obj">The native object to wrap.</param>
        /// <param name="c"></param>
        unsafe protected internal SoReplacedTextureElement(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.InternalConstructor)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            IntPtr newNativeInstance;
            void* ptr = obj.ToPointer();
            newNativeInstance = new IntPtr(ptr);

            this.SetUnmanagedHandle(newNativeInstance);
            this.InitializeManagedFields();
        }

        #endregion

        #region Public Static Methods

        #region GetClassStackIndex
        /// <summary>
        /// Returns the stack index associated with the class SoReplacedTextureElement. This index is used for quick access to a specific element on the state.
        /// </summary>
        /// <remarks>
        /// This style method is obsolete, since a generic version is now supported.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        static public new int GetClassStackIndex()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // The new modifier hides the inherited static of the same name, so calls through this
            // type get this class's own stack index.
            return (int)SoReplacedTextureElement_getClassStackIndex();
        }
        #endregion

        #endregion

        #region Protected Static Methods

        #region GetElement
        /// <summary>
        /// Generic version of the GetElement which takes a template.
        /// The return type is the template and is a sub class of SoReplacedTextureElement
        /// </summary>
        /// <typeparam name="E">Instantiation type.</typeparam>
        /// <param name="state">An SoState instance</param>
        /// <param name="node">An SoNode instance</param>
        /// <returns>A Instantiation type (a sub class of SoReplacedTextureElement)</returns>
        protected static E GetElement<E>(SoState state, SoNode node) where E : SoReplacedTextureElement
        {
            int stackIndex = SoElement.GetClassStackIndex<E>();
            // E fixes both the stack slot and the managed type the result is wrapped as.
            return (E)GetElement(state, typeof(E), stackIndex, node);
        }
        #endregion

        #endregion


        /// <summary>
        /// The element at stackIndex in the state, made ready to be changed by node (a new element is pushed
        /// when the current one belongs to another node), wrapped as type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static unsafe SoElement GetElement(SoState state, System.Type type, int stackIndex, SoNode node)
        {
            global::SoElement* res = global::Module1.SoReplacedTextureElement_getElement((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), stackIndex, (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer());
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
            return res == null ? null : (SoElement)SoNetBase.GetManagedObject(res, type);
        }
    }
}
