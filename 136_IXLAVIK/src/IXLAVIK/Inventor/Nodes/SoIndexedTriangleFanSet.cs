/*
 * Wraps a native indexed triangle-fan node and reports its fan and triangle counts by calling
 * native functions on the bound handle. Each query reads UnmanagedHandle, passes it to the native
 * function and then calls GC.KeepAlive(this), so the wrapper stays reachable until the call
 * returns. The static constructor sets classInitialized before registering the native class, and
 * both constructors dispose the wrapper if a step throws.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Text;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK.Inventor.Actions;
    using global::IXLAVIK.Inventor.Base;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Misc;

    public unsafe class SoIndexedTriangleFanSet : SoIndexedShape
    {
        /// <summary>
        /// Passes c unchanged to the base chain and binds no handle.
        /// </summary>
        internal protected SoIndexedTriangleFanSet(ConstructorCommand c)
            : base(c)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                constructing = false;
            }
            finally
            {
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        internal protected SoIndexedTriangleFanSet(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // Stored before InitializeManagedFields runs, so field wrappers are built for the
                // adopted object.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        // Fields

        private static bool classInitialized;

        // Static constructor
        static SoIndexedTriangleFanSet()
        {
            classInitialized = true;
            // Forces SoNetBase's static constructor to complete before the native InitClass call.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        // CLR/native bridging

        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            CLR.Methods.SoIndexedTriangleFanSet_InitClass();
        }

        public int GetNumFans()
        {
            // Read once into a local so that the same pointer goes to the native call.
            IntPtr this__native = UnmanagedHandle;
            // The count is computed on the native side on every call; nothing is cached in the
            // wrapper.
            int int__retval = CLR.Methods.SoIndexedTriangleFanSet_GetNumFans((void*)this__native);
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected or finalized while its handle is in use.
            GC.KeepAlive(this);
            return int__retval;
        }

        public int GetNumTriangles()
        {
            IntPtr this__native = UnmanagedHandle;
            int int__retval = CLR.Methods.SoIndexedTriangleFanSet_GetNumTriangles((void*)this__native);
            // Same keep-alive as GetNumFans, for the triangle count.
            GC.KeepAlive(this);
            return int__retval;
        }
    }
}
