/*
 * Gives managed code access to the native interaction element, which marks whether a state is in
 * an interactive change and reports how much time and how many frames have passed since it was
 * last set. Set writes the flag through Module1, and IsInteracting, GetElapsedFrames and
 * GetElapsedSeconds read it back. All of them address the element through the state's native
 * pointer rather than through an instance. The class also holds a GCHandle that its dispose path
 * releases. Like its sibling elements, it checks a static initialization flag on every static
 * call.
 */
namespace IXLAVIK.Inventor.Elements
{
    public partial class SoInteractionElement : SoElement
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool disposingManaged)
        {
            // The handle is freed only when the base has not already been disposed. IsAllocated
            // keeps Free from being called on a handle that was never allocated or was already
            // freed, which GCHandle.Free would reject with an exception.
            if (!base.HasDispose)
            {
                if (m_setElt_state_StrongReference.IsAllocated)
                    m_setElt_state_StrongReference.Free();
            }
            // The base dispose always runs, after the handle has been released, whether or not the
            // branch above was taken.
            base.DisposeInternal(disposingManaged);
        }

        #region Routines
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ObsoleteAttribute("")]
        public static new int GetClassStackIndex()
        {
            // Throws only if the static constructor has not yet set the flag. The same guard opens
            // every static method in this class.
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            return Module1.cxwh();
        }
        /// <summary>
        /// Returns the number of frames elapsed since the last call to
        /// SoInteractionElement::set() .
        /// </summary>
        public static unsafe uint GetElapsedFrames(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // The frame count is read as an unsigned value straight from native code, and the
            // state is kept alive until the read has finished.
            uint __result0 = Module1.cxwk(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
            return __result0;
        }
        /// <summary>
        /// Returns the amount of time elapsed since the last call to
        /// SoInteractionElement::set() .
        /// </summary>
        public static unsafe double GetElapsedSeconds(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            double __result0;
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // Seconds arrive as a double from native code; no unit conversion happens on the
            // managed side.
            __result0 = Module1.cxwl(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
            return __result0;
        }
        /// <summary>
        /// Marks whether there has recently been an interactive change in the given state.
        /// </summary>
        public static unsafe void Set(global::IXLAVIK.Inventor.Misc.SoState state, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool moving)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // moving is passed to native code unchanged. Unlike the SoLazyElement setters, it is
            // not turned into 1 or 0 first.
            Module1.cxwi(((global::SoState*)ptr_state.ToPointer()), moving);
            global::System.GC.KeepAlive(state);
        }
        /// <summary>
        /// Returns the current value as set by calls to SoInteractionElement::set() .
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool IsInteracting(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            bool __result0;
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // The result is assigned before KeepAlive, so the state stays reachable for the whole
            // native read.
            __result0 = Module1.cxwj(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
            return __result0;
        }
        #endregion
        #region Globals
        #endregion
        #region Fields
        private static bool classInitialized = false;
        /// <summary>
        /// Strong GCHandle that DisposeInternal frees when it is allocated and the base has not yet
        /// disposed.
        /// </summary>
        private global::System.Runtime.InteropServices.GCHandle m_setElt_state_StrongReference;
        #endregion
        #region Overrides
        #endregion
        #region Native methods

        #endregion
        #region Interface Implementations
        #endregion
        #region Static construction
        #pragma warning disable 0169
        static SoInteractionElement()
        {
            // The flag is set before SoNetBase and the native setup run, so callbacks during
            // either one pass the checks.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            // Native per-class setup, reached only from the static constructor.
            Module1.cbbr();
        }
        #pragma warning restore 0169
        #endregion
        #region Constructors

        #pragma warning disable 0169
        /// <summary>
        /// Adopts an existing native pointer. The base always receives SKIP_CONSTRUCTION, so no
        /// second native object is created.
        /// </summary>
        protected internal unsafe SoInteractionElement(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTION)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            global::System.IntPtr __result0;
            global::SoInteractionElement* __ptr0 = ((global::SoInteractionElement*)obj.ToPointer());
            __result0 = new global::System.IntPtr(__ptr0);
            this.SetUnmanagedHandle(__result0);
            base.InitializeManagedFields();
        }
        
        protected internal SoInteractionElement(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        #pragma warning restore 0169
        #endregion // Constructors
    }
}
