namespace IXLAVIK.Inventor.Elements
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

    public partial class SoReplacedElement : SoElement
    {
        #region Static Constructor

        // static constructor
        static SoReplacedElement()
        {
            // SoNetBase is initialized first so the native runtime is ready before initClass is
            // called.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Registers the native class once per process, when this type is first used.
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Explicitly initializes the native type of this class and the Open Inventor classes deriving from this class.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            // A false flag here means this code ran before the static field initializers, which
            // the runtime normally runs first; it is treated as a broken initialization order.
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SoReplacedElement.SoReplacedElement__initClass();
        }

        #region bool classInitialized;

        /// <summary>
        /// The initializer sets this to true before the static constructor body, so every later
        /// check only fails if type initialization order was broken.
        /// </summary>
        private static bool classInitialized = true;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Used to construct <see cref="SoReplacedElement"/> instances.
        /// </summary>
        /// <param name="c">The construction command passed to the base class.</param>
        protected internal SoReplacedElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            // Every constructor repeats the check so no instance can exist for an uninitialized
            // native class.
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// Used to wrap a native instance.
        /// </summary>
        /// <param name="obj">The native object to wrap.</param>
        /// <param name="c"></param>
        unsafe protected internal SoReplacedElement(IntPtr obj, ConstructorCommand c)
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
        /// Returns the stack index associated with the class SoReplacedElement. This index is used for quick access to a specific element on the state.
        /// </summary>
        /// <remarks>
        /// This style method is obsolete, since a generic version is now supported.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        static public int GetClassStackIndex()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // The native index is narrowed to int; callers use it to look up this element on the
            // state stack.
            return (int)SoReplacedElement_getClassStackIndex();
        }
        #endregion

        #endregion

        #region Protected Static Methods

        #region GetElement
        /// <summary>
        /// Generic version of the GetElement which takes a template.
        /// The return type is the template and is a sub class of SoReplacedElement
        /// </summary>
        /// <typeparam name="E">Instantiation type.</typeparam>
        /// <param name="state">An SoState instance</param>
        /// <param name="node">An SoNode instance</param>
        /// <returns>A Instantiation type (a sub class of SoReplacedElement)</returns>
        protected static E GetElement<E>(SoState state, SoNode node) where E : SoReplacedElement
        {
            // The stack index of the concrete type E is used, so each subclass reads its own slot
            // rather than this base class slot.
            int stackIndex = SoElement.GetClassStackIndex<E>();
            // The cast throws if the state returns an element that is not an E.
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
            global::SoElement* res = global::Module1.SoReplacedElement_getElement((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), stackIndex, (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer());
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
            return res == null ? null : (SoElement)SoNetBase.GetManagedObject(res, type);
        }
    }
}
