/*
 * Gives managed code a handle on the GL lazy element and forwards every call to native routines in
 * Module1. Static methods take an SoState, turn it into its native pointer with
 * SoNetBase.GetUnmanagedHandle and pass that pointer on. Instance methods pass the element's own
 * UnmanagedHandle instead. GetInstance works the other way: it asks native code for the element a
 * state holds and maps the returned pointer back to a managed SoGLLazyElement. Static entry points
 * first check classInitialized, which the static constructor sets before it initializes SoNetBase
 * and runs the native class setup.
 */
namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    ///  Lazy element for managing OpenGL state.
    /// </summary>
    public partial class SoGLLazyElement : SoLazyElement
    {
        #region Routines

        /// <summary>
        ///  Sends all material parameters.
        ///  Does not call glColorMaterial()  .
        /// </summary>
        public static unsafe void SendAllMaterial(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            // The static constructor sets this flag before it does anything else, so the check
            // fails only if a static method is reached while the flag still holds its initial
            // false.
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            Module1.cxam(((global::SoState*)ptr_state.ToPointer()));
            // Keeps the managed state reachable until the native call returns, so it cannot be
            // collected while native code still uses the pointer taken from it.
            global::System.GC.KeepAlive(state);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ObsoleteAttribute("")]
        public static new int GetClassStackIndex()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            return Module1.cxat();
        }
        /// <summary>
        ///  Sends no material parameters.
        /// 
        ///  Does not call glColorMaterial()  .
        /// </summary>
        public static unsafe void SendNoMaterial(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            Module1.cxan(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
        }
        /// <summary>
        ///  Sends the nth diffuse color and its associated transparency value to GL.
        /// </summary>
        public unsafe void SendDiffuseByIndex(int index)
        {
            global::System.IntPtr __handle = this.UnmanagedHandle;
            // Uses this element's own native pointer rather than a state. The index goes to native
            // code with no range check here.
            Module1.cxaw(((global::SoGLLazyElement*)__handle.ToPointer()), index);
            global::System.GC.KeepAlive(this);
        }
        /// <summary>
        ///  Resets the lazy element state selected by the bitmask.
        /// </summary>
        public unsafe void Reset(global::IXLAVIK.Inventor.Misc.SoState state, uint bitmask)
        {
            global::System.IntPtr ptr_state;
            global::System.IntPtr __handle = this.UnmanagedHandle;
            ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // Flags from SoLazyElement.masks fit this parameter. For example, DIFFUSE_MASK |
            // TRANSPARENCY_MASK is 4 | 256 = 260, and ALL_MASK is 4095.
            Module1.cxax(((global::SoGLLazyElement*)__handle.ToPointer()), ((global::SoState*)ptr_state.ToPointer()), bitmask);
            global::System.GC.KeepAlive(state);
            // Both the state and this element stay reachable until the call returns, because
            // native code was handed pointers to each.
            global::System.GC.KeepAlive(this);
        }
        /// <summary>
        ///  Sends only the diffuse color.
        /// 
        ///  Does not call glColorMaterial()  .
        /// </summary>
        public static unsafe void SendOnlyDiffuseColor(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            Module1.cxao(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
        }
        /// <summary>
        ///  This method returns the SoGLLazyElement from state .
        /// </summary>
        public static unsafe global::IXLAVIK.Inventor.Elements.SoGLLazyElement GetInstance(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            global::SoGLLazyElement* __result0 = Module1.cxap(((global::SoState*)ptr_state.ToPointer()));
            // A null native result comes back as null, so callers must check it before using the
            // element.
            if (__result0 == null) return null;
            // SoNetBase.GetManagedObject maps the native pointer to a managed object of the
            // requested type. The cast relies on that object being an SoGLLazyElement.
            return (global::IXLAVIK.Inventor.Elements.SoGLLazyElement)SoNetBase.GetManagedObject(__result0, typeof(SoGLLazyElement));
        }
        #endregion
        #region Globals
        #endregion
        #region Fields
        /// <summary>
        /// Set to true by the static constructor. Every static method and both constructors throw
        /// while it is still false.
        /// </summary>
        private static bool classInitialized = false;
        #endregion
        #region Overrides
        #endregion
        #region Native methods

        #endregion
        #region Interface Implementations
        #endregion
        #region Static construction
        #pragma warning disable 0169
        static SoGLLazyElement()
        {
            // The flag is set first so that any code run while SoNetBase or the native setup
            // initializes can already pass the classInitialized checks.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run now, before the native setup, because
            // its static helpers are used throughout this class.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            Module1.bxje();
        }
        #pragma warning restore 0169
        #endregion
        #region Constructors

        #pragma warning disable 0169
        /// <summary>
        /// Wraps an existing native element. The base is told to SKIP_CONSTRUCTION whatever c
        /// holds, so no new native object is made. The given pointer becomes this wrapper's handle
        /// before the managed fields are initialized.
        /// </summary>
        protected internal unsafe SoGLLazyElement(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTION)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            global::System.IntPtr __result0;
            global::SoGLLazyElement* __ptr0 = ((global::SoGLLazyElement*)obj.ToPointer());
            __result0 = new global::System.IntPtr(__ptr0);
            this.SetUnmanagedHandle(__result0);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Hands the construction command straight to the base and sets no handle here.
        /// </summary>
        protected internal SoGLLazyElement(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        #pragma warning restore 0169
        #endregion // Constructors
    }
}
