/*
 * Wraps a native indexed triangle-set node. Beyond the shared construction pattern, it adds only a
 * parameterless CountPrim that passes a null SoState to its overload. The static constructor sets
 * classInitialized, forces SoNetBase's type initializer and registers the native class. The
 * constructors check that flag and dispose the wrapper if a step throws.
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
    using global::IXLAVIK.Inventor.Misc;
    using global::IXLAVIK.Inventor.Actions;

    public unsafe class SoIndexedTriangleSet : SoIndexedShape
    {
        /// <summary>
        /// Passes c unchanged to the base chain without binding a handle.
        /// </summary>
        internal protected SoIndexedTriangleSet(ConstructorCommand c)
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

        /// <summary>
        /// Adopts an existing native object, with TYPE_DELEGATION sent to the base chain in place
        /// of c.
        /// </summary>
        internal protected SoIndexedTriangleSet(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // The handle must be set before InitializeManagedFields so field wrappers refer to
                // this native object.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                // True here only if a step threw; the partly built wrapper is disposed and the
                // exception propagates.
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        // Fields

        private static bool classInitialized;

        // Methods

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void CountPrim()
        {
            CountPrim((SoState)null);
        }

        // Static constructor

        static SoIndexedTriangleSet()
        {
            classInitialized = true;
            // Runs SoNetBase's static constructor if needed, before the native class is
            // registered.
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

            CLR.Methods.SoIndexedTriangleSet_InitClass();
        }
    }
}
