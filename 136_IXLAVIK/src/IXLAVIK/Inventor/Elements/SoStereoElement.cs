/*
 * Exposes the stereo settings held in a native rendering state: the balance adjustment and its
 * near-fraction flag, the stereo offset, the inter-eye distance, an absolute-adjustment flag, a
 * reversed-view flag and the camera stereo mode. Apart from the constructors, every member is
 * static and acts on the SoState passed in, so callers read and write values without holding an
 * element instance. Each call turns the state into its native handle, calls the matching
 * SoStereoElementInvoker entry point and keeps the state alive until the call returns. The static
 * constructor must have set classInitialized, or the guards throw.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    /// Element wrapper whose public surface is all static accessors keyed by an SoState.
    /// </summary>
    public class SoStereoElement : SoElement
    {
        /// <summary>
        /// The static constructor sets this to true before anything else; the guards below throw
        /// while it is false.
        /// </summary>
        static bool classInitialized = false;
        /// <summary>
        /// Native registration for this type. Only the static constructor calls it, once the flag
        /// is true.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            SoStereoElementInvoker.init_IXLAVIK_SoStereoElement_NativeDerivedClassInit();
        }
        /// <summary>
        /// Forwards the command to the base without attaching a native pointer.
        /// </summary>
        protected internal SoStereoElement (IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        /// <summary>
        /// Wraps an existing native element: the base gets Disable, then the handle is set from obj
        /// before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoStereoElement (IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                    : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
            
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }  
        /// <summary>
        /// Sets the flag before NativeDerivedClassInit, whose guard would otherwise throw, and
        /// forces SoNetBase's static constructor to run before the native registration.
        /// </summary>
        static SoStereoElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        // StereoBalanceAdjust methods
        public static unsafe void SetBalanceAdjustment (IXLAVIK.Inventor.Misc.SoState state, float stbalance,
            [MarshalAs(UnmanagedType.U1)]bool stNearFrac) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The near-fraction flag crosses to native code as 1 or 0, alongside the float balance
            // value.
            int integerValue = stNearFrac?1:0;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoStereoElementInvoker.cmdy_IXLAVIK_SoStereoElement_SetBalanceAdjustment_NR_MSoState_VF_VB(stateHandle.ToPointer(), stbalance, integerValue);
            // Keeps the state reachable until the native call has used the raw handle taken from
            // it.
            GC.KeepAlive(state);
        }

        /// <summary>
        /// Leaves the near-fraction flag false; use the three-argument form to set it.
        /// </summary>
        public static void SetBalanceAdjustment (IXLAVIK.Inventor.Misc.SoState state, float stbalance)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            SetBalanceAdjustment (state, stbalance, false);
        }

        /// <summary>
        /// The offset float is passed through unchanged, with no range check here.
        /// </summary>
        public static unsafe void SetStereoAdjustment (IXLAVIK.Inventor.Misc.SoState state, float stoffset)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoStereoElementInvoker.cmdx_IXLAVIK_SoStereoElement_SetStereoAdjustment_NR_MSoState_VF(stateHandle.ToPointer(), stoffset);
            GC.KeepAlive(state);
        }

        /// <summary>
        /// The distance goes to native code as given; its sign and size are not checked on the
        /// managed side.
        /// </summary>
        public static unsafe void SetInterEyeDistance (IXLAVIK.Inventor.Misc.SoState state, float ied)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoStereoElementInvoker.cmdz_IXLAVIK_SoStereoElement_SetInterEyeDistance_NR_MSoState_VF(stateHandle.ToPointer(), ied);
            GC.KeepAlive(state);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsStereoAbsoluteAdjustments (IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            bool __ret = SoStereoElementInvoker.cmdw_IXLAVIK_SoStereoElement_IsStereoAbsoluteAdjustments_S_MR(stateHandle.ToPointer());
            GC.KeepAlive(state);
            return __ret;
        }
        /// <summary>
        /// Hides the base class's static method with new, is marked obsolete and hidden from editor
        /// completion, and returns the native stack index.
        /// </summary>
        [Obsolete("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new static int GetClassStackIndex() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return 
                SoStereoElementInvoker.cmdu_IXLAVIK_SoStereoElement_GetClassStackIndex();
        }

        public static unsafe void SetStereoAbsoluteAdjustments (IXLAVIK.Inventor.Misc.SoState state, 
            [MarshalAs(UnmanagedType.U1)]bool absolute)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // true becomes 1 and false becomes 0 for the native setter.
            int integerValue = absolute?1:0;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoStereoElementInvoker.cmdv_IXLAVIK_SoStereoElement_SetStereoAbsoluteAdjustments_NR_MSoState_VB(stateHandle.ToPointer(), integerValue);
            GC.KeepAlive(state);
        }

        public static unsafe void SetReversedView (IXLAVIK.Inventor.Misc.SoState state,
                                                   [MarshalAs(UnmanagedType.U1)]bool strev)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoStereoElementInvoker.cmea_IXLAVIK_SoStereoElement_SetReversedView_NR_MSoState_VB(stateHandle.ToPointer(), strev);
            GC.KeepAlive(state);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool GetReversedView (IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Reads the reversed-view flag for the given state through its native handle.
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            bool __ret = SoStereoElementInvoker.cmef_IXLAVIK_SoStereoElement_GetReversedView_MR(stateHandle.ToPointer());
            GC.KeepAlive(state);
            return __ret;
        }

        /// <summary>
        /// Sets the stereo mode for the state; the enum travels as its underlying int value.
        /// </summary>
        public static unsafe void Set (IXLAVIK.Inventor.Misc.SoState state,
                                       IXLAVIK.Inventor.Nodes.SoCamera.StereoModes mode)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

            SoStereoElementInvoker.cmeg_IXLAVIK_SoStereoElement_Set_NR_MSoState_ES_IXLAVIK_SoCameraSS(stateHandle.ToPointer(), (int)mode);
            GC.KeepAlive(state);
        }
        public static unsafe IXLAVIK.Inventor.Nodes.SoCamera.StereoModes GetStereoMode (IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            // The returned int is cast to StereoModes without validation, so a value outside the
            // enum's named members comes back unchanged.
            IXLAVIK.Inventor.Nodes.SoCamera.StereoModes __ret = (IXLAVIK.Inventor.Nodes.SoCamera.StereoModes)
                SoStereoElementInvoker.cmeh_IXLAVIK_SoStereoElement_GetStereoMode_S_MR(stateHandle.ToPointer());
            GC.KeepAlive(state);
            return __ret;
        }
        public static unsafe float GetInterEyeDistance (IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Declared before the call and assigned from the native result, which is returned
            // after the state has been kept alive.
            float __ret;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            __ret = 
                SoStereoElementInvoker.cmee_IXLAVIK_SoStereoElement_GetInterEyeDistance_S_MR(stateHandle.ToPointer());
            GC.KeepAlive(state);
            return __ret;
        }

        public static unsafe float GetStereoAdjustment (IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Reads back the stereo offset that SetStereoAdjustment writes.
            float __ret;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            __ret = 
                SoStereoElementInvoker.cmeb_IXLAVIK_SoStereoElement_GetStereoAdjustment_S_MR(stateHandle.ToPointer());
            GC.KeepAlive(state);
            return __ret;
        }
        public static unsafe float GetBalanceAdjustment (IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Reads back the balance value that SetBalanceAdjustment writes.
            float __ret;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            __ret = 
                SoStereoElementInvoker.cmec_IXLAVIK_SoStereoElement_GetBalanceAdjustment_S_MR(stateHandle.ToPointer());
            GC.KeepAlive(state);
            return __ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsBalanceAdjustmentNearFrac (IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            // Any nonzero native result means the near-fraction flag is set.
            bool __ret = SoStereoElementInvoker.cmed_IXLAVIK_SoStereoElement_IsBalanceAdjustmentNearFrac_S_MR(stateHandle.ToPointer()) == 0 ? false : true;
            GC.KeepAlive(state);
            return __ret;
        }
    }
}
