/*
 * Wraps a native indexed point-set node as an SoIndexedShape subclass and serves as the base of
 * SoIndexedMarkerSet. The static constructor sets classInitialized, runs SoNetBase's type
 * initializer and registers the native class. Both instance constructors check that flag and
 * dispose the partly built wrapper if a step throws. The one-argument ShouldGLRender passes false
 * as the second argument of its two-argument overload.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK.Inventor.Actions;
    using global::IXLAVIK.Inventor.Base;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.GL;
    using global::IXLAVIK.Inventor.Misc;

    public unsafe class SoIndexedPointSet : SoIndexedShape
    {
        /// <summary>
        /// Passes c unchanged to the base chain and binds no handle.
        /// </summary>
        internal protected SoIndexedPointSet(ConstructorCommand c)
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
        /// Adopts an existing native object: the base chain receives TYPE_DELEGATION, and the
        /// pointer becomes this wrapper's handle.
        /// </summary>
        internal protected SoIndexedPointSet(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // Stored before InitializeManagedFields runs, so field wrappers are created for
                // the bound native object.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                // A failure above leaves constructing true, so the wrapper is disposed and the
                // exception still propagates.
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        // Fields

        private static bool classInitialized;

        // Static constructor

        static SoIndexedPointSet()
        {
            classInitialized = true;
            // Forces SoNetBase's static constructor to finish before the native InitClass call
            // below.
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

            CLR.Methods.SoIndexedPointSet_InitClass();
        }

        /// <summary>
        /// The bool result is marshaled as a single byte.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldGLRender(SoGLRenderAction action)
        {
            return ShouldGLRender(action, false);
        }
    }
}
