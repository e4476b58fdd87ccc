/*
 * Reads and writes the viewport region held in a native rendering state. The static Set pushes a
 * region into a state, and Get copies the current region back out as an SbViewportRegion value.
 * The protected SetElt writes into an element instance, with CallSetElt as the entry point for
 * code in the same assembly. Overloads without a sendToGL argument pass true, and the flag reaches
 * native code as 1 or 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
    public partial class SoViewportRegionElement : SoElement {
        /// <summary>
        /// Set to true first thing in the static constructor; the guards throw while it is false.
        /// </summary>
        static bool classInitialized = false;

        static void
        NativeDerivedClassInit() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            SoViewportRegionElementInvoker.init_IXLAVIK_SoViewportRegionElement_NativeDerivedClassInit();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void SetElt(SbViewportRegion vpReg) {
            SetElt(vpReg, true);
        }


        protected internal SoViewportRegionElement(ConstructorCommand c)
            : base(c) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Wraps an existing native element: the base gets Disable, and the handle from obj is set
        /// before InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoViewportRegionElement(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
            
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

        /// <summary>
        /// Forwards to the protected virtual SetElt, so any override in a derived class is used.
        /// </summary>
        internal void CallSetElt(SbViewportRegion vpReg, [MarshalAs (UnmanagedType.U1)]bool sendToGL)  {
            SetElt(vpReg, sendToGL);
        }

        /// <summary>
        /// Same as the two-argument form with sendToGL true.
        /// </summary>
        internal void CallSetElt(SbViewportRegion vpReg)  {
            CallSetElt(vpReg, true);
        }
        /// <summary>
        /// Shorthand for Set(state, vpReg, true).
        /// </summary>
        public static void Set (IXLAVIK.Inventor.Misc.SoState state, SbViewportRegion vpReg) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Set (state, vpReg, true);
        }

        /// <summary>
        /// Returns a copy of the state's current viewport region rather than a reference to native
        /// memory.
        /// </summary>
        public static unsafe SbViewportRegion Get (IXLAVIK.Inventor.Misc.SoState state) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            SbViewportRegion __result0;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            try
            {
                // SbUtils.Marshall copies the data at the returned native pointer into a managed
                // SbViewportRegion, with 64 as its second argument.
                __result0 = SbUtils.Marshall<SbViewportRegion>((System.IntPtr)
                    SoViewportRegionElementInvoker.cmtm_IXLAVIK_SoViewportRegionElement_Get_S_MR(stateHandle.ToPointer()), 64);
            }
            finally
            {
                // The finally block keeps the state alive even if the marshalling throws.
                GC.KeepAlive(state);
            }
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        public new static int GetClassStackIndex() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return 
                SoViewportRegionElementInvoker.cmtk_IXLAVIK_SoViewportRegionElement_GetClassStackIndex();
        }

        /// <summary>
        /// The flag is set first because NativeDerivedClassInit checks it; SoNetBase's static
        /// constructor is forced to run beforehand.
        /// </summary>
        static SoViewportRegionElement() {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle); 
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Sets the viewport region; sendToGL also sends it to GL.
        /// </summary>
        protected virtual unsafe void SetElt(SbViewportRegion vpReg, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sendToGL)
        {
            // vpReg is a by-value copy, so its address is valid for the call. The cast
            // reinterprets it as the native region type, which needs matching layouts; sendToGL
            // becomes 1 or 0.
            global::Module1.SoViewportRegionElement_setElt((global::SoViewportRegionElement*)UnmanagedHandle.ToPointer(), (global::SbViewportRegion*)&vpReg, sendToGL ? 1 : 0);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the viewport region in the state; sendToGL also sends it to GL.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SbViewportRegion vpReg, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sendToGL)
        {
            // Passes the address of the caller's region copy and the state's native handle;
            // sendToGL becomes 1 or 0.
            global::Module1.SoViewportRegionElement_set((global::SoState*)GetUnmanagedHandle(state).ToPointer(), (global::SbViewportRegion*)&vpReg, sendToGL ? 1 : 0);
            System.GC.KeepAlive(state);
        }
    }
}
