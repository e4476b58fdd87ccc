/*
 * Wraps a native accumulated element that holds a list of clip planes. GetInstance fetches the
 * element from a state, GetNum and Get read planes back by index, and AddToElt appends a plane
 * together with the model and view matrices it was given in. Static setup follows the same order
 * as the other element wrappers: the flag, then SoNetBase's class constructor, then the native
 * init. Instance methods dereference this.UnmanagedHandle, so they need a wrapper that was built
 * with a handle.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Elements
{
    public class SoClipPlaneElement : SoAccumulatedElement
    {
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.bsdd();
        }

        /// <summary>
        /// Internal route into the protected virtual AddToElt, so an override in a subclass still
        /// runs.
        /// </summary>
        internal void CallAddToElt(SbPlane plane, SbMatrix modelMatrix, SbMatrix viewMatrix)
        {
            this.AddToElt(plane, modelMatrix, viewMatrix);
        }
        /// <summary>
        /// Passes inWorldSpace as true.
        /// </summary>
        public SbPlane Get(int index)
        {
            return this.Get(index, true);
        }
        public SbPlane Get(int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inWorldSpace)
        {
            // The bool crosses the boundary as 0 or 1: false becomes IntPtr.Zero and true becomes
            // 1, and the result is then cast to int for the call.
            System.IntPtr _inWorldSpace = inWorldSpace == false ? System.IntPtr.Zero : new System.IntPtr(1);
            unsafe
            {
                // The native result is copied back as a 16-byte SbPlane through SbUtils.Marshall.
                // The index is passed on without a range check here.
                SbPlane __retval = SbUtils.Marshall<SbPlane>((System.IntPtr)global::Module1.cvka((global::SoClipPlaneElement*)this.UnmanagedHandle.ToPointer(), index, (int)_inWorldSpace), 16);
                System.GC.KeepAlive(this);
                return __retval;
            }
        }
        public int GetNum()
        {
            unsafe
            {
                // Returns the plane count that Module1 reports for this element's handle. Get is
                // called with indexes in this range.
                int __retval = global::Module1.cvjz((global::SoClipPlaneElement*)this.UnmanagedHandle.ToPointer());
                System.GC.KeepAlive(this);
                return __retval;
            }
        }
        static SoClipPlaneElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        protected internal SoClipPlaneElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        protected internal unsafe SoClipPlaneElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            this.SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
            this.InitializeManagedFields();
        }
        /// <summary>
        /// Returns null when the state yields no element pointer. Otherwise the pointer and the
        /// requested type go to Module1.dnvj, and the result is cast to SoClipPlaneElement, which
        /// throws InvalidCastException if the object is of another type.
        /// </summary>
        public static SoClipPlaneElement GetInstance(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                global::SoClipPlaneElement* __result0 = global::Module1.cvjy((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
                // The state wrapper only needs to stay alive until here, because after this point
                // only the returned pointer is used.
                System.GC.KeepAlive(state);
                if (__result0 == null)
                {
                    return null;
                }
                System.Type resultType = typeof(SoClipPlaneElement);
                return (SoClipPlaneElement)global::Module1.dnvj(__result0, resultType);
            }
        }
        public static int GetMaxPlanes()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // A static query with no state argument: the value comes straight from Module1.
                int __retval = global::Module1.cvkb();
                return __retval;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete()]
        public new static int GetClassStackIndex()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                int __retval = global::Module1.cvju();
                return __retval;
            }
        }


        /// <summary>
        /// Adds a clip plane, in the space given by the matrices.
        /// </summary>
        protected virtual unsafe void AddToElt(SbPlane plane, SbMatrix modelMatrix, SbMatrix viewMatrix)
        {
            // Passes the addresses of the by-value copies on this stack frame, so those pointers
            // stay valid only for the duration of the call.
            global::Module1.SoClipPlaneElement_addToElt((global::SoClipPlaneElement*)UnmanagedHandle.ToPointer(), (global::SbPlane*)&plane, (global::SbMatrix*)&modelMatrix, (global::SbMatrix*)&viewMatrix);
            System.GC.KeepAlive(this);
        }
    }
}
