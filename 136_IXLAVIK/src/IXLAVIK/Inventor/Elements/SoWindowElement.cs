/*
 * Gives managed access to a native window element in a rendering state. GetAction returns the
 * SoGLRenderAction that the state reports, and Reset calls the native reset for that state. Both
 * are static, guarded by the classInitialized check, and pass the state's native handle to
 * SoWindowElementInvoker.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
    public class SoWindowElement : SoElement {
        /// <summary>
        /// Set to true first thing in the static constructor; the guards throw while it is false.
        /// </summary>
        static bool classInitialized = false;

        static void
        NativeDerivedClassInit() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            SoWindowElementInvoker.init_IXLAVIK_SoWindowElement_NativeDerivedClassInit();
        }

        /// <summary>
        /// Wraps an existing native element: the base gets Disable, and the handle from obj is set
        /// before InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoWindowElement(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
            
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }


        protected internal SoWindowElement(ConstructorCommand c)
            : base(c) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Hides the base class's static method with new; obsolete and hidden from editor
        /// completion, it returns the native stack index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        public new static int GetClassStackIndex() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return 
                SoWindowElementInvoker.cmvl_IXLAVIK_SoWindowElement_GetClassStackIndex();
        }

        /// <summary>
        /// The flag is set before NativeDerivedClassInit, whose guard would otherwise throw, and
        /// SoNetBase's static constructor runs first.
        /// </summary>
        static SoWindowElement() {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle); 
            NativeDerivedClassInit();
        }
        /// <summary>
        /// Fetches the render action recorded in the state and returns it as a managed object.
        /// </summary>
        public static unsafe IXLAVIK.Inventor.Actions.SoGLRenderAction GetAction (IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            void* __result0;
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            __result0 = 
                SoWindowElementInvoker.cmvn_IXLAVIK_SoWindowElement_GetAction_S_MR(stateHandle.ToPointer());
            // A null native pointer gives null instead of a wrapper.
            if (__result0 == null) { return null;}
            GC.KeepAlive(state);
            // SoObjectAllocator.Allocate turns the native pointer into a managed object of type
            // SoGLRenderAction, which is then cast to that type.
            return (IXLAVIK.Inventor.Actions.SoGLRenderAction)
                SoObjectAllocator.Allocate((IntPtr)__result0, typeof(IXLAVIK.Inventor.Actions.SoGLRenderAction));
        }
        public static unsafe void Reset (IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr stateHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            
            // Resets the window element in the state given by this native handle; the state is
            // kept alive until the call returns.
            SoWindowElementInvoker.cmvm_IXLAVIK_SoWindowElement_Reset_NR_MSoState(stateHandle.ToPointer());
            GC.KeepAlive(state);
        }
    }
}
