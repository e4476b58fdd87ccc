/*
 * Exposes a native transform separator as a managed SoGroup subclass that adds no field wrappers
 * of its own. The public constructor creates a native "SoTransformSeparator" object and chains to
 * the IntPtr constructor, which stores the handle and runs InitializeManagedFields. The static
 * constructor sets classInitialized before registering the native class, and both constructors
 * throw while that flag is false.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Class SoTransformSeparator
    /// </summary>
    public unsafe partial class SoTransformSeparator : SoGroup
    {
        /// <summary>
        /// Set once by the static constructor; the constructors check it before doing any work.
        /// </summary>
        private static bool classInitialized = false;
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// The order of the two steps matters: the flag comes first so NativeDerivedClassInit does
        /// not throw, and SoNetBase's type initializer runs before the native registration call.
        /// </summary>
        static SoTransformSeparator()
#pragma warning restore CA1810 // Initialize reference type static fields inline
        {
            classInitialized = true;

            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            OIVNET_MODULE.SoTransformSeparator_InitClass();
        }
        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        /// <param name="obj">Unmanaged object</param>
        protected internal SoTransformSeparator(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var ptmpobj = ((global::SoTransformSeparator*)obj.ToPointer());
                var umobj = new IntPtr(ptmpobj);
                SetUnmanagedHandle(umobj, true);
                InitializeManagedFields();
                alreadyInvoked = true;
            }
            finally
            {
                if (!alreadyInvoked)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Asks native code to create the node by type name, then adopts it through the IntPtr
        /// constructor with CreateInstance.
        /// </summary>
        public unsafe SoTransformSeparator() : this(new IntPtr(global::Module1.NewNativeObject("SoTransformSeparator")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        protected internal SoTransformSeparator(ConstructorCommand c) : base(c)
        {
            // Passes c to the base and attaches no handle; it disposes the object only when the
            // initialization check throws.
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                alreadyInvoked = true;
            }
            finally
            {
                if (!alreadyInvoked)
                {
                    Dispose(true);
                }
            }
        }

    }
}
