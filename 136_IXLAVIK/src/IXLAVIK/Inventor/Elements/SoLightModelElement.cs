/*
 * Reads and sets the shading model held in a state by calling native routines through the state's
 * native pointer. Values cross the boundary as casts between the managed Models enum and the
 * native Model enum, so the two must keep matching numbers. One Set overload also passes the node
 * that sets the value, and the other passes only the state. GetDefault reports the native default,
 * and static construction follows the same flag-first pattern as the other elements.
 */
namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    ///  This element specifies the models to use for shading surfaces.
    /// </summary>
    public partial class SoLightModelElement : SoElement
    {
        /// <summary>
        /// Values are mapped to the native enum by number, so each one must match its native
        /// counterpart. PHONG keeps the number 1 even though it is obsolete, and a value read back
        /// as 1 still comes out as PHONG.
        /// </summary>
        public enum Models : int
        {
            BASE_COLOR = 0,
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.ObsoleteAttribute("Obsolete since Open Inventor 10.0.0.0. PHONG is replaced by PER_VERTEX_PHONG to avoid ambiguities with PER_PIXEL_PHONG")]
            PHONG = 1, // Use PER_VERTEX_PHONG instead
            PER_VERTEX_PHONG = 2,
            PER_PIXEL_PHONG = 3,
            PHYSICALLY_BASED = 4
        }
        
        #region Routines

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ObsoleteAttribute("")]
        public static new int GetClassStackIndex()
        {
            // Throws only if the static constructor has not yet set the flag.
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            return Module1.cyfl();
        }
        public static unsafe global::IXLAVIK.Inventor.Elements.SoLightModelElement.Models Get(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // The native result is cast straight to Models; no value is range-checked.
            global::SoLightModelElement.Model __result0 = Module1.cyfn(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
            return (SoLightModelElement.Models)__result0;
        }
        /// <summary>
        ///  The default model.
        /// </summary>
        public static SoLightModelElement.Models GetDefault()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            // The native default goes through the same plain cast to Models.
            return (SoLightModelElement.Models)Module1.cyfo();
        }
        public static unsafe void Set(global::IXLAVIK.Inventor.Misc.SoState state, global::IXLAVIK.Inventor.Nodes.SoNode name_14267, global::IXLAVIK.Inventor.Elements.SoLightModelElement.Models model)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_name;
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            ptr_name = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_14267);
            // The node's pointer is passed along with the state; both stay alive until the call
            // returns.
            Module1.cyfm(((global::SoState*)ptr_state.ToPointer()), ((global::SoNode*)ptr_name.ToPointer()),((global::SoLightModelElement.Model)model));
            global::System.GC.KeepAlive(state);
            global::System.GC.KeepAlive(name_14267);
        }
        public static unsafe void Set(global::IXLAVIK.Inventor.Misc.SoState state, global::IXLAVIK.Inventor.Elements.SoLightModelElement.Models model)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // Same native routine name as the node overload, but called with only the state and
            // the model.
            Module1.cyfm(((global::SoState*)ptr_state.ToPointer()),((global::SoLightModelElement.Model)model));
            global::System.GC.KeepAlive(state);
        }
        #endregion
        #region Globals
        #endregion
        #region Fields
        /// <summary>
        /// Set to true first thing in the static constructor, so the checks above pass once the
        /// type has initialized.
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
        static SoLightModelElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            Module1.cckf();
        }
        #pragma warning restore 0169
        #endregion
        #region Constructors

        #pragma warning disable 0169
        /// <summary>
        /// Wraps an existing native element. The base is always told to skip construction, and the
        /// given pointer becomes the handle.
        /// </summary>
        protected internal unsafe SoLightModelElement(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTION)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            global::System.IntPtr __result0;
            global::SoLightModelElement* __ptr0 = ((global::SoLightModelElement*)obj.ToPointer());
            __result0 = new global::System.IntPtr(__ptr0);
            this.SetUnmanagedHandle(__result0);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Passes the command through to the base and sets no handle.
        /// </summary>
        protected internal SoLightModelElement(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(c)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        #pragma warning restore 0169
        #endregion // Constructors
    }
}
