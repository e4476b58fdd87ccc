/*
 * Lets managed code switch two texture override flags, quality and image, in a native rendering
 * state and read them back. All four accessors are static and work on an SoState. Setters turn the
 * flag into 1 or 0 and pass it with the state's native handle, and getters treat any nonzero
 * native result as true. The state is kept alive across each native call, and the guards throw if
 * the static constructor has not set classInitialized.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    /// Element wrapper used only through its static accessors and the constructors the wrapping
    /// layer calls.
    /// </summary>
    public class SoTextureOverrideElement : SoElement {
        /// <summary>
        /// Set to true first thing in the static constructor; the guards throw while it is false.
        /// </summary>
        static bool classInitialized = false;

        static void
        NativeDerivedClassInit() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            SoTextureOverrideElementInvoker.init_IXLAVIK_SoTextureOverrideElement_NativeDerivedClassInit();
        }

        /// <summary>
        /// Wraps an existing native element: the base gets Disable, and the handle from obj is set
        /// before InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoTextureOverrideElement(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
            
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }


        protected internal SoTextureOverrideElement(ConstructorCommand c)
            : base(c) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        
        /// <summary>
        /// The flag is set before NativeDerivedClassInit because that method checks it; SoNetBase's
        /// static constructor is forced to run before the native registration.
        /// </summary>
        static SoTextureOverrideElement() {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle); 
            NativeDerivedClassInit();
        }
        public static unsafe void SetQualityOverride (IXLAVIK.Inventor.Misc.SoState state, 
            [MarshalAs(UnmanagedType.U1)]bool @override)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // @override escapes the C# keyword so it can serve as the parameter name; the value
            // becomes 1 or 0.
            int integerValue = @override?1:0;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoTextureOverrideElementInvoker.cmaj_IXLAVIK_SoTextureOverrideElement_SetQualityOverride_NR_MSoState_VB(stateHandle.ToPointer(), integerValue);
            GC.KeepAlive(state);
        }
        public static unsafe void SetImageOverride (IXLAVIK.Inventor.Misc.SoState state,
                                                    [MarshalAs(UnmanagedType.U1)]bool @override)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            int integerValue = @override?1:0;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            SoTextureOverrideElementInvoker.cmak_IXLAVIK_SoTextureOverrideElement_SetImageOverride_NR_MSoState_VB(stateHandle.ToPointer(), integerValue);
            GC.KeepAlive(state);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool GetImageOverride (IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            // A nonzero native result means the image override is on.
            bool __ret = SoTextureOverrideElementInvoker.cmai_IXLAVIK_SoTextureOverrideElement_GetImageOverride_S_MR(stateHandle.ToPointer()) == 0 ? false : true;
            GC.KeepAlive(state);
            return __ret;
        }

        /// <summary>
        /// Hides the base class's static method with new; obsolete and hidden from editor
        /// completion, it returns the native stack index.
        /// </summary>
        [Obsolete("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new static int GetClassStackIndex() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return 
                SoTextureOverrideElementInvoker.cmaf_IXLAVIK_SoTextureOverrideElement_GetClassStackIndex();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool GetQualityOverride (IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            // A nonzero native result means the quality override is on.
            bool __ret = SoTextureOverrideElementInvoker.cmah_IXLAVIK_SoTextureOverrideElement_GetQualityOverride_S_MR(stateHandle.ToPointer()) == 0 ? false : true;
            GC.KeepAlive(state);
            return __ret;        
        }
    }
}
