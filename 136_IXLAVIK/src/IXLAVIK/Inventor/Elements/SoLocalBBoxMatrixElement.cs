/*
 * Wraps the native element that holds the matrix used while a local bounding box is computed. All
 * three operations are static and address the element through a state's native pointer.
 * MakeIdentity and ResetAll change the matrix through native calls, and Get copies the current
 * matrix out into a managed SbMatrix value.
 */
namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    ///  Stores the current transformation matrix used when computing a local bounding box.
    /// </summary>
    public partial class SoLocalBBoxMatrixElement : SoElement
    {
        #region Routines

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ObsoleteAttribute("")]
        public static new int GetClassStackIndex()
        {
            // Throws only if the static constructor has not yet set the flag.
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            return Module1.cyif();
        }
        /// <summary>
        ///  Make the current matrix an identity transformation .
        /// </summary>
        public static unsafe void MakeIdentity(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // The state stays reachable until the native call that sets the identity matrix
            // returns.
            Module1.cyih(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
        }
        public static unsafe void ResetAll(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // Calls a native routine separate from MakeIdentity's, with the same keep-alive step.
            Module1.cyip(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
        }
        /// <summary>
        ///  Returns the current transformation .
        /// </summary>
        public static unsafe SbMatrix     Get(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            SbMatrix __result0,__result1;
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // The copy sits inside try so that the finally block keeps the state alive even if
            // marshalling throws.
            try
            {
            // Copies 64 bytes from the address the native call returns into an SbMatrix value.
            __result0 = SbUtils.Marshall<SbMatrix>((global::System.IntPtr) global::Module1.cyiq(((global::SoState*)ptr_state.ToPointer())),64);
            __result1 = __result0;
            }
            finally
            {
            global::System.GC.KeepAlive(state);
            }
            return __result1;
        }
        #endregion
        #region Globals
        #endregion
        #region Fields
        /// <summary>
        /// Set to true by the static constructor; every static method and both constructors check
        /// it.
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
        static SoLocalBBoxMatrixElement()
        {
            // The flag is set before SoNetBase and the native setup run, so calls made during
            // either one pass the checks.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            Module1.ccuj();
        }
        #pragma warning restore 0169
        #endregion
        #region Constructors

        protected internal SoLocalBBoxMatrixElement(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
        }

        #pragma warning disable 0169
        /// <summary>
        /// Adopts an existing native pointer. The base always gets SKIP_CONSTRUCTION, so no second
        /// native object is created before the handle is set.
        /// </summary>
        protected internal unsafe SoLocalBBoxMatrixElement(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTION)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            global::System.IntPtr __result0;
            global::SoLocalBBoxMatrixElement* __ptr0 = ((global::SoLocalBBoxMatrixElement*)obj.ToPointer());
            __result0 = new global::System.IntPtr(__ptr0);
            this.SetUnmanagedHandle(__result0);
            base.InitializeManagedFields();
        }
        #pragma warning restore 0169
        #endregion // Constructors
    }
}
