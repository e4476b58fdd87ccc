/*
 * Exposes a native spot light as a managed SoLight subclass. It adds four field wrappers:
 * location, direction, dropOffRate and cutOffAngle. Every getter throws ObjectDisposedException
 * after disposal and otherwise returns its wrapper, which may still be null. The static
 * constructor sets classInitialized and registers the native class. The IntPtr constructor
 * attaches the handle before it calls InitializeManagedFields.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Class SoSpotLight
    /// </summary>
    public unsafe partial class SoSpotLight : SoLight
    {
        /// <summary>
        /// Backs cutOffAngle; null until it is assigned.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_cutOffAngle = null;
        private static bool classInitialized = false;

        /// <summary>
        /// The drop-off, location and direction wrappers stay null until assigned and are read only
        /// through the disposal-checked getters.
        /// </summary>
        private SoSFFloat m_dropOffRate = null;
        private SoSFVec3f m_location = null;
        private SoSFVec3f m_direction = null;

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <value>The location.</value>
        public SoSFVec3f location => !HasDispose ? m_location : throw new ObjectDisposedException("Object already disposed.");

        /// <summary>
        /// Gets the direction.
        /// </summary>
        /// <value>The direction.</value>
        public SoSFVec3f direction => !HasDispose ? m_direction : throw new ObjectDisposedException("Object already disposed.");

        /// <summary>
        /// Gets the drop off rate.
        /// </summary>
        /// <value>The drop off rate.</value>
        public SoSFFloat dropOffRate => !HasDispose ? m_dropOffRate : throw new ObjectDisposedException("Object already disposed.");

        /// <summary>
        /// Returns m_cutOffAngle unless the object is disposed, in which case it throws
        /// ObjectDisposedException.
        /// </summary>
        public SoSFFloat cutOffAngle => !HasDispose ? m_cutOffAngle : throw new ObjectDisposedException("Object already disposed.");
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// Setting the flag first lets NativeDerivedClassInit pass its check; the native class is
        /// then registered after SoNetBase is initialized.
        /// </summary>
        static SoSpotLight()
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

            OIVNET_MODULE.SoSpotLight_InitClass();
        }
        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        /// <param name="obj">Unmanaged object</param>
        protected internal SoSpotLight(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var ptmpobj = ((global::SoSpotLight*)obj.ToPointer());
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
        protected internal SoSpotLight(ConstructorCommand c) : base(c)
        {
            // Passes c to the base and does only the initialization check, disposing the object if
            // that check fails.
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
