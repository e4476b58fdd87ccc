/*
 * Wraps a native indexed triangle-strip node and adds queries for its strip and triangle counts.
 * The parameterless forms pass a null SoState to the state-taking forms. Those convert both the
 * state and this wrapper to native handles, call the native function, and keep both managed
 * objects alive until it returns. The static constructor sets classInitialized and registers the
 * native class, and both constructors dispose the wrapper if a step throws.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Text;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK.Inventor.Base;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Misc;
    using global::IXLAVIK.Inventor.Actions;
    using global::IXLAVIK.Inventor.Elements;

    public unsafe class SoIndexedTriangleStripSet : SoIndexedShape
    {
        /// <summary>
        /// Passes c unchanged to the base chain and binds no handle.
        /// </summary>
        internal protected SoIndexedTriangleStripSet(ConstructorCommand c)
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

        internal protected SoIndexedTriangleStripSet(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // Set before InitializeManagedFields so field wrappers are built for the adopted
                // native object.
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

        // Methods

        public int GetNumTriangles()
        {
            // Passes a null SoState, so the native query runs with a null state pointer only if
            // GetUnmanagedHandle maps null to one.
            return GetNumTriangles((SoState)null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void CountPrim()
        {
            // Passes a null SoState to the one-argument overload.
            CountPrim((SoState)null);
        }

        // Static constructor

        static SoIndexedTriangleStripSet()
        {
            classInitialized = true;
            // Forces SoNetBase's static constructor to finish before the native InitClass call.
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

            CLR.Methods.SoIndexedTriangleStripSet_InitClass();
        }

        public int GetNumTriangles(SoState state)
        {
            // The state and this wrapper are both converted to native pointers before the call.
            IntPtr state__native = GetUnmanagedHandle(state);
            IntPtr this__native = UnmanagedHandle;
            int int__retval = CLR.Methods.SoIndexedTriangleStripSet_GetNumTriangles((void*)this__native, (void*)state__native);
            // Both objects are kept reachable until the native call returns, so neither wrapper
            // can be finalized while its pointer is in use.
            GC.KeepAlive(state);
            GC.KeepAlive(this);
            return int__retval;
        }

        public int GetNumStrips()
        {
            // Same null-state delegation as GetNumTriangles().
            return GetNumStrips((SoState)null);
        }

        public int GetNumStrips(SoState state)
        {
            IntPtr state__native = GetUnmanagedHandle(state);
            IntPtr this__native = UnmanagedHandle;
            // The strip count comes from the native side on each call and is not cached.
            int int__retval = CLR.Methods.SoIndexedTriangleStripSet_GetNumStrips((void*)this__native, (void*)state__native);
            GC.KeepAlive(state);
            GC.KeepAlive(this);
            return int__retval;
        }
    }
}
