/*
 * Wraps a native light-path object. It can adopt an existing native pointer, or build a new native
 * object from one passed in as a raw pointer. The static constructor sets the flag that every
 * constructor checks, runs SoNetBase's static constructor, then calls the license check. If that
 * check throws, the type can't be initialized, and any later use of it fails.
 */
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.SbLinear.compat;

#pragma warning disable 1591

namespace IXLAVIK.Inventor
{
    // Class
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SoLightPath : IXLAVIK.Inventor.SoNetBase
    {
        private static bool classInitialized;

        // Constructors
        protected internal SoLightPath(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        protected internal unsafe SoLightPath(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            System.IntPtr hndl;
            global::SoLightPath* cast_obj = (global::SoLightPath*)obj.ToPointer();
            hndl = new System.IntPtr((void*)cast_obj);
            base.SetUnmanagedHandle(hndl);
            base.InitializeManagedFields();
        }

        internal unsafe SoLightPath(global::SoLightPath* copyFrom) : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            // Construction stops with an exception if the static constructor has not set the flag.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoLightPath* tmpResult;
            // Allocates a 40-byte native block for the new object; the same 40 is passed to delete
            // below, so the two sizes must stay equal.
            global::SoLightPath* tmpDest = (global::SoLightPath*)Module1.@new((ulong)40);
            // Starts as true, so an exception from ejcd, thrown before the flag is cleared, leaves
            // it set for the finally block.
            bool tmpHasThrown = true;
            try
            {
                if (tmpDest != null)
                {
                    // Builds the new native object in the fresh block from copyFrom.
                    tmpResult = (global::SoLightPath*)Module1.ejcd(tmpDest, copyFrom);
                    tmpHasThrown = false;
                }
                else
                {
                    // If the allocation returned null, the handle set below is zero.
                    tmpResult = null;
                    tmpHasThrown = false;
                }
            }
            finally
            {
                if (tmpHasThrown)
                {
                    // Frees the raw block when construction threw, so the exception propagates
                    // without leaking it.
                    global::Module1.delete(tmpDest, (ulong)40);
                }
            }
            System.IntPtr hndl;
            hndl = new System.IntPtr((void*)tmpResult);
            base.SetUnmanagedHandle(hndl);
            base.InitializeManagedFields();
        }

        static unsafe SoLightPath()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase)
                .TypeHandle);

            // Runs last in the static constructor, after the flag is set and SoNetBase is
            // initialized.
            InventorModuleInitializer.CheckLicense();

        }

    }

}
