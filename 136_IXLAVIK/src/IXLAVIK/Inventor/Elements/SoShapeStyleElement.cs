/*
 * Wraps a native shape-style state element for managed callers. Instance queries read the element
 * through its unmanaged handle, and static setters push boolean or integer values into the native
 * state named by an SoState. Each call takes a raw pointer, calls the matching
 * SoShapeStyleElementInvoker entry point, then calls GC.KeepAlive on the wrapper or the state so
 * it stays reachable until the native call returns. Booleans cross the boundary as integers: true
 * goes in as 1 and false as 0, and any nonzero result comes back as true. The instance
 * constructors and the static methods throw if the static constructor has not yet set
 * classInitialized.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    /// Managed wrapper over the native element; its instance members need a valid unmanaged handle,
    /// set by the pointer-taking constructor.
    /// </summary>
    public class SoShapeStyleElement : SoElement {
        /// <summary>
        /// The static constructor sets this to true as its very first step. Every guard in the
        /// class throws while it is still false.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Registers the type with the native side through the invoker. Only the static constructor
        /// calls it, after the flag is set, so its own guard passes.
        /// </summary>
        static void
        NativeDerivedClassInit() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            SoShapeStyleElementInvoker.init_IXLAVIK_SoShapeStyleElement_NativeDerivedClassInit();
        }

        /// <summary>
        /// Wraps an existing native element. The base is built with Disable rather than c, the
        /// handle is taken from obj, and InitializeManagedFields runs only after the handle is in
        /// place.
        /// </summary>
        protected internal unsafe SoShapeStyleElement(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Copies only the pointer value into a new IntPtr; the native object is shared, not
            // duplicated.
            IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
            
            // The handle must be set before InitializeManagedFields, because that initialisation
            // happens with the handle already in place.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }


        /// <summary>
        /// Passes the command straight to the base; no native pointer is attached here.
        /// </summary>
        protected internal SoShapeStyleElement(ConstructorCommand c)
            : base(c) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        ///  Handy routines for getting the values stored in the
        ///  state.
        /// </summary>
        public unsafe int GetRenderCaseMask() {
            // The handle is read into a local, and the raw pointer taken from it is valid only
            // while this wrapper is alive.
            IntPtr ptr = this.UnmanagedHandle;
            int __ret = 
                SoShapeStyleElementInvoker.cmfs_IXLAVIK_SoShapeStyleElement_GetRenderCaseMask_NR(ptr.ToPointer());
            // Keeps this wrapper reachable until after the native call, so it cannot be collected
            // while its raw pointer is in use.
            GC.KeepAlive(this);
            return __ret;
        }

        [return:MarshalAsAttribute(UnmanagedType.U1)]
        public  bool NeedTexCoords() {
            return 
                NeedTexCoords(0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public  unsafe bool NeedTexCoords(int unit) {
            
            IntPtr ptr = this.UnmanagedHandle;
            
            // Any nonzero native result counts as true; for example 2 yields true and 0 yields
            // false.
            bool __ret = SoShapeStyleElementInvoker.cmvq_IXLAVIK_SoShapeStyleElement_NeedTexCoords_NR_MI_I(ptr.ToPointer(), unit) == 0 ? false : true;
            GC.KeepAlive(this);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool NeedNormals() {

            IntPtr ptr = this.UnmanagedHandle;
            
            bool __ret = SoShapeStyleElementInvoker.cmfd_IXLAVIK_SoShapeStyleElement_NeedNormals_NR(ptr.ToPointer()) == 0 ? false : true;
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        ///  More convenience routines. These return whether current
        ///  shape style requires there to be normals / tangents /
        ///  texture coordinates.
        /// </summary>
        [return:MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool NeedTangents() {

            IntPtr ptr = this.UnmanagedHandle;
            
            bool __ret = SoShapeStyleElementInvoker.cmfe_IXLAVIK_SoShapeStyleElement_NeedTangents_NR(ptr.ToPointer()) == 0 ? false : true;
            GC.KeepAlive(this);
            return __ret;
        }

        [return:MarshalAsAttribute(UnmanagedType.U1)]
        public  bool NeedTexCoords3() {
            return 
                NeedTexCoords3(0);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public  unsafe bool NeedTexCoords3(int unit) {

            IntPtr ptr = this.UnmanagedHandle;
            
            bool __ret = SoShapeStyleElementInvoker.cmvo_IXLAVIK_SoShapeStyleElement_NeedTexCoords3_NR_MI_I(ptr.ToPointer(), unit) == 0 ? false : true;
            GC.KeepAlive(this);
            return __ret;
        }
        /// <summary>
        ///  Routines for settings or getting values stored in the
        ///  state.
        /// </summary>
        public static unsafe void SetTexture3Enabled(IXLAVIK.Inventor.Misc.SoState state,
            [MarshalAs(UnmanagedType.U1)]bool value, int unit) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // The native entry point takes the flag as an int, so true becomes 1 and false becomes
            // 0.
            int integerValue = value?1:0;

            // Resolves the managed SoState to its native handle; the state is then kept alive
            // until the call has returned.
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoShapeStyleElementInvoker.cmyt_IXLAVIK_SoShapeStyleElement_SetTexture3Enabled_NR_MSoState_VB(stateHandle.ToPointer(), integerValue, unit);
            GC.KeepAlive(state);
        }

        public static void SetTexture3Enabled(IXLAVIK.Inventor.Misc.SoState state,
            [MarshalAs(UnmanagedType.U1)]bool value) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Defaults the unit to 0; the three-argument overload runs the initialization check
            // again.
            SetTexture3Enabled(state, value, 0);
        }

        public static unsafe void SetTextureFunction(IXLAVIK.Inventor.Misc.SoState state,
            [MarshalAs(UnmanagedType.U1)]bool value, int unit) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            int integerValue = value?1:0;

            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            // Same pattern as SetTexture3Enabled: the flag becomes 1 or 0 and goes with the unit
            // and the state's handle.
            SoShapeStyleElementInvoker.cmyu_IXLAVIK_SoShapeStyleElement_SetTextureFunction_NR_MSoState_VB(stateHandle.ToPointer(), integerValue, unit);
            GC.KeepAlive(state);
        }

        public static void SetTextureFunction(IXLAVIK.Inventor.Misc.SoState state,
            [MarshalAs(UnmanagedType.U1)]bool value) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Defaults the unit to 0.
            SetTextureFunction(state, value, 0);
        }
        /// <summary>
        /// Order matters. The flag is set first because NativeDerivedClassInit checks it, and
        /// SoNetBase's static constructor is forced to run before the native registration call.
        /// </summary>
        static SoShapeStyleElement() {
            classInitialized = true;
            // RunClassConstructor runs SoNetBase's static constructor only if it has not already
            // run, so each element type can force it without it running twice.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle); 
            NativeDerivedClassInit();
        }
        public static unsafe void SetTextureEnabled(IXLAVIK.Inventor.Misc.SoState state,
            [MarshalAs(UnmanagedType.U1)]bool value, int unit) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            int integerValue = value?1:0;

            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoShapeStyleElementInvoker.cmys_IXLAVIK_SoShapeStyleElement_SetTextureEnabled_NR_MSoState_VB(stateHandle.ToPointer(), integerValue, unit);
            GC.KeepAlive(state);
        }

        public static void SetTextureEnabled(IXLAVIK.Inventor.Misc.SoState state,
            [MarshalAs(UnmanagedType.U1)]bool value) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Defaults the unit to 0, as the other two-argument setters do.
            SetTextureEnabled(state, value, 0);
        }

        /// <summary>
        /// The integer goes to native code unchanged; no range check is made on the managed side.
        /// </summary>
        public static unsafe void SetTransparencyType (IXLAVIK.Inventor.Misc.SoState state,
                                                int                  value) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoShapeStyleElementInvoker.cmyr_IXLAVIK_SoShapeStyleElement_SetTransparencyType_NR_MSoState_VI(stateHandle.ToPointer(), value);
            GC.KeepAlive(state);
        }

        public static unsafe void SetComplexityType (IXLAVIK.Inventor.Misc.SoState state,
                                              int                  value) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoShapeStyleElementInvoker.cmyq_IXLAVIK_SoShapeStyleElement_SetComplexityType_NR_MSoState_VI(stateHandle.ToPointer(), value);
            GC.KeepAlive(state);
        }

        public static unsafe void SetOverrides(IXLAVIK.Inventor.Misc.SoState state,
            [MarshalAs(UnmanagedType.U1)]bool value) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The override flag becomes 1 or 0 before the native call.
            int integerValue = value?1:0;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoShapeStyleElementInvoker.cmyw_IXLAVIK_SoShapeStyleElement_SetOverrides_NR_MSoState_VB(stateHandle.ToPointer(), integerValue);
            GC.KeepAlive(state);
        }
        /// <summary>
        /// As with the other integer setters, the value is passed through as given.
        /// </summary>
        public static unsafe void SetLightModel (IXLAVIK.Inventor.Misc.SoState state,
                                          int                  value) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoShapeStyleElementInvoker.cmyv_IXLAVIK_SoShapeStyleElement_SetLightModel_NR_MSoState_VI(stateHandle.ToPointer(), value);
            GC.KeepAlive(state);
        }

        [return:MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool MightNotRender() {

            IntPtr ptr = this.UnmanagedHandle;
            
            // The nonzero result maps to true, as in the other queries.
            bool __ret = SoShapeStyleElementInvoker.cmfc_IXLAVIK_SoShapeStyleElement_MightNotRender_NR(ptr.ToPointer()) == 0 ? false : true;
            GC.KeepAlive(this);
            return __ret;
        }
        public static unsafe void SetDrawStyle (IXLAVIK.Inventor.Misc.SoState state,
                                         int                  value) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoShapeStyleElementInvoker.cmyp_IXLAVIK_SoShapeStyleElement_SetDrawStyle_NR_MSoState_VI(stateHandle.ToPointer(), value);
            GC.KeepAlive(state);
        }
        /// <summary>
        /// Returns a wrapper for the state's current shape-style element, or null when the native
        /// call yields a null pointer.
        /// </summary>
        public static unsafe IXLAVIK.Inventor.Elements.SoShapeStyleElement Get(IXLAVIK.Inventor.Misc.SoState state) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

            void* __ret = 
                SoShapeStyleElementInvoker.cmym_IXLAVIK_SoShapeStyleElement_Get_MR(stateHandle.ToPointer());
            // The state stays alive until the native read is done, before the result is checked
            // and wrapped.
            GC.KeepAlive(state);
            if (__ret == null) {
                return null;
            }
            Type t = typeof(IXLAVIK.Inventor.Elements.SoShapeStyleElement);
            // GetManagedObject maps the native pointer to a managed object of the requested type,
            // which is then cast to this class.
            return (IXLAVIK.Inventor.Elements.SoShapeStyleElement)SoNetBase.GetManagedObject((IntPtr)__ret, t);
        }

        /// <summary>
        /// Hides the base class's static method with new. It is marked obsolete with an empty
        /// message, hidden from editor completion, and returns the index the native side reports.
        /// </summary>
        [Obsolete("")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public new static int GetClassStackIndex() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return 
                SoShapeStyleElementInvoker.cmyj_IXLAVIK_SoShapeStyleElement_GetClassStackIndex();
        }

        /// <summary>
        /// Each member is a distinct power of two, so they can be OR-ed into one mask and tested
        /// with &amp;; for example INVISIBLE_BIT | DELAY_TRANSP_BIT gives 5.
        /// </summary>
        public enum flags : int {
            INVISIBLE_BIT   = 1,
            BBOX_BIT        = 2,
            DELAY_TRANSP_BIT= 4,
        };
    }
}
