/*
 * Exposes a native directional light as a managed SoLight subclass that adds one field wrapper,
 * direction. The public constructor creates a native "SoDirectionalLight" object and passes it to
 * the IntPtr constructor. That constructor stores the handle and then runs
 * InitializeManagedFields, which looks up the native "direction" field before chaining to
 * SoLight's field setup.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Class SoDirectionalLight
    /// </summary>
    public unsafe partial class SoDirectionalLight : SoLight
    {
        private static bool classInitialized = false;

        /// <summary>
        /// Stays null until InitializeManagedFields runs, so a wrapper built through the
        /// ConstructorCommand-only constructor has no direction wrapper from that constructor.
        /// </summary>
        private SoSFVec3f m_direction = null;

        /// <summary>
        /// Gets the direction.
        /// </summary>
        /// <value>The direction.</value>
        public SoSFVec3f direction => !HasDispose ? m_direction : throw new ObjectDisposedException("Object already disposed.");
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// The flag is set first so NativeDerivedClassInit's check passes; the native class is
        /// registered after SoNetBase's type initializer has run.
        /// </summary>
        static SoDirectionalLight()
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

            OIVNET_MODULE.SoDirectionalLight_InitClass();
        }
        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        /// <param name="obj">Unmanaged object</param>
        protected internal SoDirectionalLight(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            // alreadyInvoked is set last, so a throw from any earlier step leaves it false and the
            // finally block disposes the wrapper.
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var ptmpobj = ((global::SoDirectionalLight*)obj.ToPointer());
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

        protected new unsafe void InitializeManagedFields()
        {
            // Looks up the native field named "direction" on this container and wraps it with
            // CreateFromInstance. It then runs SoLight's version so the inherited light fields are
            // wrapped too.
            m_direction = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "direction")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by type name and binds to it through the IntPtr constructor with
        /// CreateInstance.
        /// </summary>
        public unsafe SoDirectionalLight() : this(new IntPtr(global::Module1.NewNativeObject("SoDirectionalLight")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        protected internal SoDirectionalLight(ConstructorCommand c) : base(c)
        {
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
