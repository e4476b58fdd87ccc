/*
 * Exposes a native quad area light as a managed SoLight subclass. It adds five field wrappers:
 * location, orientation, width, height and twoSided. Each getter returns its backing wrapper
 * unless the object is disposed, in which case it throws ObjectDisposedException. The static
 * constructor sets classInitialized before registering the native class, and both constructors
 * throw while that flag is false. The IntPtr constructor binds the native handle before field
 * initialization runs.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Class SoQuadAreaLight
    /// </summary>
    public unsafe partial class SoQuadAreaLight : SoLight
    {
        /// <summary>
        /// Backs the height getter; null until it is assigned.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_height = null;
        /// <summary>
        /// Backs the twoSided getter; null until it is assigned.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBool m_twoSided = null;
        private static bool classInitialized = false;

        /// <summary>
        /// The location, orientation and width wrappers follow the same rule: null until assigned,
        /// and reached only through the guarded getters below.
        /// </summary>
        private SoSFVec3f m_location = null;
        private SoSFRotation m_orientation = null;
        private SoSFFloat m_width = null;

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <value>The location.</value>
        public SoSFVec3f location => !HasDispose ? m_location : throw new ObjectDisposedException("Object already disposed.");

        /// <summary>
        /// Gets the orientation.
        /// </summary>
        /// <value>The orientation.</value>
        public SoSFRotation orientation => !HasDispose ? m_orientation : throw new ObjectDisposedException("Object already disposed.");

        /// <summary>
        /// Gets the width.
        /// </summary>
        /// <value>The width.</value>
        public SoSFFloat width => !HasDispose ? m_width : throw new ObjectDisposedException("Object already disposed.");

        /// <summary>
        /// Like the other getters, this throws ObjectDisposedException once HasDispose is true.
        /// Neither constructor here assigns m_height directly.
        /// </summary>
        public SoSFFloat height => !HasDispose ? m_height : throw new ObjectDisposedException("Object already disposed.");
        /// <summary>
        /// Gets the two sided.
        /// </summary>
        /// <value>The two sided.</value>
        public SoSFBool twoSided => !HasDispose ? m_twoSided : throw new ObjectDisposedException("Object already disposed.");
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// The flag is assigned before NativeDerivedClassInit checks it, and SoNetBase's type
        /// initializer is forced to finish before the native class is registered.
        /// </summary>
        static SoQuadAreaLight()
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

            OIVNET_MODULE.SoQuadAreaLight_InitClass();
        }
        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        /// <param name="obj">Unmanaged object</param>
        protected internal SoQuadAreaLight(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var ptmpobj = ((global::SoQuadAreaLight*)obj.ToPointer());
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
        protected internal SoQuadAreaLight(ConstructorCommand c) : base(c)
        {
            // Passes c to the base; if the initialization check throws, the finally block disposes
            // the object.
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
