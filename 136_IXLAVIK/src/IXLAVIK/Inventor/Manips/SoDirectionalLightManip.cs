/*
 * Wraps a native directional-light manipulator as a managed SoDirectionalLight subclass, sending
 * each call to an OIVNET_MODULE or Module1 entry point through UnmanagedHandle. The static
 * constructor registers the native class, and the classInitialized flag it sets first is checked
 * by both constructors and by TransferFieldValues before they touch native code. Each call turns
 * managed wrappers into raw pointers with SoNetBase.GetUnmanagedHandle, reads a nonzero native
 * result as true, and holds every wrapper involved with GC.KeepAlive until native code returns.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor.Draggers;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class SoDirectionalLightManip
    /// </summary>
    public unsafe partial class SoDirectionalLightManip : IXLAVIK.Inventor.Nodes.SoDirectionalLight
    {
        /// <summary>
        /// Set only by the static constructor; while it is false, both constructors and
        /// TransferFieldValues throw instead of reaching native code.
        /// </summary>
        private static bool classInitialized = false;
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// The flag is set before NativeDerivedClassInit runs, so that method's own check passes;
        /// moving the assignment below the call would make it throw. RunClassConstructor makes
        /// SoNetBase's type initializer finish before the native class is registered.
        /// </summary>
        static SoDirectionalLightManip()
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

            OIVNET_MODULE.SoDirectionalLightManip_InitClass();
        }
        /// <summary>
        /// Copies field values from one native light to the other. It hides the inherited static
        /// with new, so only calls made through this class name bind here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected new static void TransferFieldValues(IXLAVIK.Inventor.Nodes.SoDirectionalLight from, IXLAVIK.Inventor.Nodes.SoDirectionalLight to)
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            var umto = (SoNetBase.GetUnmanagedHandle(to));
            var umfrom = (SoNetBase.GetUnmanagedHandle(from));

            var fromObj = ((global::SoDirectionalLight*)umfrom.ToPointer());
            var toObj = ((global::SoDirectionalLight*)umto.ToPointer());
            OIVNET_MODULE.SoDirectionalLightManip_TransferFieldValues(fromObj, toObj);

            // Keeps the source and destination wrappers alive until the native copy has returned,
            // so their finalizers cannot release the native objects mid-call.
            GC.KeepAlive(from);
            GC.KeepAlive(to);
        }
        /// <summary>
        /// Goes through the virtual ReadChildren, so an override in a derived class is the version
        /// that runs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallReadChildren(SoInput @in)
        {
            var __result = ReadChildren(@in);
            return __result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual unsafe bool ReadChildren(SoInput @in)
        {
            // The native result is nonzero on success, and that maps to true.
            bool result = global::Module1.SoDirectionalLightManip_readChildren((global::SoDirectionalLightManip*)UnmanagedHandle.ToPointer(), (global::SoInput*)SoNetBase.GetUnmanagedHandle(@in).ToPointer()) != 0;
            GC.KeepAlive(@in);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Adopts an existing native object: the base gets ConstructorCommand.Disabled, and this
        /// constructor stores obj as the handle and builds the field wrappers. alreadyInvoked turns
        /// true only after every step, so a throw from the check, SetUnmanagedHandle or
        /// InitializeManagedFields makes the finally block dispose the half-built wrapper.
        /// </summary>
        protected internal SoDirectionalLightManip(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // Casting to the native type and wrapping the result again yields the same address
                // as obj.
                var ptmpobj = ((global::SoDirectionalLightManip*)obj.ToPointer());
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
        protected internal SoDirectionalLightManip(ConstructorCommand c) : base(c)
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

        /// <summary>
        /// The path's raw handle goes to native code, and a nonzero reply is read as success.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReplaceNode(SoPath p)
        {
            var umresult = (SoNetBase.GetUnmanagedHandle(p));
            var @this = UnmanagedHandle;

            var __result = OIVNET_MODULE.SoDirectionalLightManip_ReplaceNode((global::SoDirectionalLightManip*) @this.ToPointer(), (global::SoPath*) umresult.ToPointer()) != 0;

            GC.KeepAlive(p);
            GC.KeepAlive(this);

            return __result;
        }

        /// <summary>
        /// When the native dragger pointer is null, this returns null. Otherwise GetManagedObject
        /// maps the pointer to its managed wrapper, and the explicit cast throws
        /// InvalidCastException if that wrapper is not an SoDragger. this is kept alive on both
        /// paths.
        /// </summary>
        public SoDragger GetDragger()
        {
            var @this = UnmanagedHandle;
            var __retval = OIVNET_MODULE.SoDirectionalLightManip_GetDragger((global::SoDirectionalLightManip*) @this.ToPointer());
            if (__retval == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            var __result0 = ((IXLAVIK.Inventor.Draggers.SoDragger)OIVNET_MODULE.GetManagedObject(__retval, typeof(SoDragger)));
            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Sends the path and the replacement light's handle to native code; a nonzero result means
        /// true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReplaceManip(SoPath p, IXLAVIK.Inventor.Nodes.SoDirectionalLight newOne)
        {
            var umresult = (SoNetBase.GetUnmanagedHandle(p));
            var umnewOne = (SoNetBase.GetUnmanagedHandle(newOne));
            var @this = UnmanagedHandle;

            var __result = OIVNET_MODULE.SoDirectionalLightManip_ReplaceManip((global::SoDirectionalLightManip*) @this.ToPointer(), (global::SoPath*) umresult.ToPointer(), (global::SoDirectionalLight*) umnewOne.ToPointer()) != 0;

            GC.KeepAlive(p);
            GC.KeepAlive(newOne);
            GC.KeepAlive(this);

            return __result;
        }
    }
}
