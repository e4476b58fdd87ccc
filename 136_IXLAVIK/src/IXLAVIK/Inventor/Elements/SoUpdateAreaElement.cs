/*
 * Wraps a native update-area element whose setElt takes a state plus an origin and a size given as
 * SbVec2f values. The protected virtual SetElt calls the native function directly through Module1,
 * passing pointers to its own parameter copies, and CallSetElt lets code in the same assembly
 * reach it. Disposal may free a strong GC handle field before the base disposal runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
    public partial class SoUpdateAreaElement : SoElement {
        /// <summary>
        /// Set to true first thing in the static constructor; the guards throw while it is false.
        /// </summary>
        static bool classInitialized = false;

        static void
        NativeDerivedClassInit() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            SoUpdateAreaElementInvoker.init_IXLAVIK_SoUpdateAreaElement_NativeDerivedClassInit();
        }

        /// <summary>
        /// Strong GC handle that DisposeInternal frees if it is allocated.
        /// </summary>
        System.Runtime.InteropServices.GCHandle m_setElt_state_StrongReference;


        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override void
        DisposeInternal([MarshalAs (UnmanagedType.U1)]bool disposingManaged) {
            // The handle is freed only when HasDispose is not true; base disposal runs in every
            // case.
            if (HasDispose != true) {
                if (m_setElt_state_StrongReference.IsAllocated) {
                    m_setElt_state_StrongReference.Free ();
                }
            }
            base.DisposeInternal (disposingManaged);
        }

        /// <summary>
        /// Wraps an existing native element: the base gets Disable, and the handle from obj is set
        /// before InitializeManagedFields.
        /// </summary>
        protected internal unsafe SoUpdateAreaElement(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            IntPtr unmanagedHandle = new IntPtr(obj.ToPointer());
            
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }


        protected internal SoUpdateAreaElement(ConstructorCommand c)
            : base(c) {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Forwards to the protected virtual SetElt, so callers inside the assembly reach any
        /// override in a derived class.
        /// </summary>
        internal void CallSetElt(IXLAVIK.Inventor.Misc.SoState state, SbVec2f origin, SbVec2f size)  {
            SetElt(state, origin, size);
        }

        
        /// <summary>
        /// The flag is set first because NativeDerivedClassInit checks it; SoNetBase's static
        /// constructor runs before the native registration.
        /// </summary>
        static SoUpdateAreaElement() {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle); 
            NativeDerivedClassInit();
        }

        [Obsolete("")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public new static int GetClassStackIndex() {
            if(!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return 
                SoUpdateAreaElementInvoker.cmnr_IXLAVIK_SoUpdateAreaElement_GetClassStackIndex();
        }


        /// <summary>
        /// Writes the origin and size into this element for the given state.
        /// </summary>
        protected virtual unsafe void SetElt(IXLAVIK.Inventor.Misc.SoState state, SbVec2f origin, SbVec2f size)
        {
            // origin and size are by-value copies, so taking their addresses is allowed. The casts
            // reinterpret the managed SbVec2f memory as the native type, which needs matching
            // layouts.
            global::Module1.SoUpdateAreaElement_setElt((global::SoUpdateAreaElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer(), (global::SbVec2f*)&origin, (global::SbVec2f*)&size);
            // Both the state and this wrapper stay reachable until the native call has used their
            // raw pointers.
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(this);
        }
    }
}
