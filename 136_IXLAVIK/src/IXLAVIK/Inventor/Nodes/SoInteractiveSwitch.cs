namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Fields;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Class SoInteractiveSwitch
    /// </summary>
    public unsafe partial class SoInteractiveSwitch : SoSwitch
    {
        /// <summary>
        /// Set to true only inside the static constructor; every constructor and
        /// NativeDerivedClassInit refuse to run while it is still false.
        /// </summary>
        private static bool classInitialized = false;

        private SoSFInt32 m_whichInteractiveChild = null;

        /// <summary>
        /// Gets the which interactive child.
        /// </summary>
        /// <value>The which interactive child.</value>
        public SoSFInt32 whichInteractiveChild => !HasDispose ? m_whichInteractiveChild : throw new ObjectDisposedException("Object already disposed.");
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// Order matters: the flag is raised first, then the SoNetBase static constructor is
        /// forced, and only then is the native class registered.
        /// </summary>
        static SoInteractiveSwitch()
#pragma warning restore CA1810 // Initialize reference type static fields inline
        {
            classInitialized = true;

            // Forces SoNetBase's static initialization before the native InitClass call, since the
            // CLR gives no ordering guarantee between the static constructors of different types.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        static void NativeDerivedClassInit()
        {
            // Guards against this method being reached before the static constructor has set the
            // flag.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            OIVNET_MODULE.SoInteractiveSwitch_InitClass();
        }
        /// <summary>
        /// Derived class uses this method to traverse a child of the group
        /// when applying an action. It does the right thing for actions that use
        /// the graph path, as well as actions that don't.
        /// Only valid during action application.
        /// </summary>
        /// <param name="action">Action.</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void DoChild(SoAction action)
        {
            // Passing -1 as the second argument is the convention this overload relies on for the
            // action-driven child choice.
            DoChild(action, -1);
        }

        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        protected internal SoInteractiveSwitch(ConstructorCommand c) : base(c)
        {
            // Stays false until every step succeeds, so the finally block can tell a thrown
            // exception from a normal exit.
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
                // A failed construction disposes the partly built object rather than leaving a
                // half-initialised wrapper to the finalizer.
                if (!alreadyInvoked)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Internal constructor, do not call. 
        /// </summary>
        /// <param name="obj">Unmanaged object</param>
        protected internal SoInteractiveSwitch(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var ptmpobj = ((global::SoInteractiveSwitch*)obj.ToPointer());
                var umobj = new IntPtr(ptmpobj);
                // The managed wrapper is attached to an existing native instance here; the base
                // was built with Disabled so it made no native object of its own.
                SetUnmanagedHandle(umobj, true);
                // Field wrappers can only be created after the handle is set, because they bind to
                // the native fields.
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

    }
}
