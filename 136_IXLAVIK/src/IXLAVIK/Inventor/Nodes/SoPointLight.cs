/*
 * Exposes a native point light as a managed SoLight subclass with one extra field wrapper,
 * location. The static constructor sets classInitialized and then registers the native class, and
 * both constructors throw while the flag is false. The IntPtr constructor stores the native handle
 * before it calls InitializeManagedFields, so the native field lookups have a handle to read.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Class SoPointLight
    /// </summary>
    public unsafe partial class SoPointLight : SoLight
    {
        private static bool classInitialized = false;

        /// <summary>
        /// Backs the location getter; stays null until it is assigned.
        /// </summary>
        private SoSFVec3f m_location = null;

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <value>The location.</value>
        public SoSFVec3f location => !HasDispose ? m_location : throw new ObjectDisposedException("Object already disposed.");
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// Sets the flag before NativeDerivedClassInit checks it, and runs SoNetBase's type
        /// initializer before the native class is registered.
        /// </summary>
        static SoPointLight()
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

            OIVNET_MODULE.SoPointLight_InitClass();
        }
        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        /// <param name="obj">Unmanaged object</param>
        protected internal SoPointLight(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var ptmpobj = ((global::SoPointLight*)obj.ToPointer());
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
        /// Internal constructor, do not call. 
        /// </summary>
        protected internal SoPointLight(ConstructorCommand c) : base(c)
        {
            // Passes c to the base and performs only the initialization check; it disposes the
            // object if that check throws.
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
