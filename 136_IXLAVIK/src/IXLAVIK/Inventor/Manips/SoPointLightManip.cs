/*
 * Wraps a native point-light manipulator as a managed SoPointLight subclass, forwarding each call
 * to native entry points through UnmanagedHandle. Its static constructor sets classInitialized and
 * then registers the native class. Both constructors and TransferFieldValues refuse to run while
 * that flag is false. Every call unwraps its managed arguments into raw pointers, converts a
 * nonzero native reply to true, and uses GC.KeepAlive to stop the wrappers from being collected
 * mid-call.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor.Draggers;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class SoPointLightManip
    /// </summary>
    public unsafe partial class SoPointLightManip : IXLAVIK.Inventor.Nodes.SoPointLight
    {
        /// <summary>
        /// Set to true at the very start of the static constructor; the guards below throw while it
        /// is still false.
        /// </summary>
        private static bool classInitialized = false;
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// The flag is assigned before NativeDerivedClassInit, whose check would throw otherwise.
        /// SoNetBase's type initializer is forced to complete before the native point-light
        /// manipulator class is registered.
        /// </summary>
        static SoPointLightManip()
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

            OIVNET_MODULE.SoPointLightManip_InitClass();
        }
        /// <summary>
        /// Static and declared new, so it replaces the inherited TransferFieldValues only for calls
        /// written against this class. Native code copies from the first argument into the second.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected new static void TransferFieldValues(IXLAVIK.Inventor.Nodes.SoPointLight from, IXLAVIK.Inventor.Nodes.SoPointLight to)
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            var umto = (SoNetBase.GetUnmanagedHandle(to));
            var umfrom = (SoNetBase.GetUnmanagedHandle(from));

            var fromObj = ((global::SoPointLight*)umfrom.ToPointer());
            var toObj = ((global::SoPointLight*)umto.ToPointer());
            OIVNET_MODULE.SoPointLightManip_TransferFieldValues(fromObj, toObj);

            // Prevents the source and destination wrappers from being finalized while native code
            // reads and writes them.
            GC.KeepAlive(from);
            GC.KeepAlive(to);
        }
        /// <summary>
        /// Sends the call through the virtual ReadChildren so that a derived override takes effect.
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
            // Native readChildren reports success as nonzero, which becomes true here.
            bool result = global::Module1.SoPointLightManip_readChildren((global::SoPointLightManip*)UnmanagedHandle.ToPointer(), (global::SoInput*)SoNetBase.GetUnmanagedHandle(@in).ToPointer()) != 0;
            GC.KeepAlive(@in);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Binds this wrapper to the native object at obj, and the base is told to create nothing.
        /// If any step throws before alreadyInvoked is set, the finally block calls Dispose(true)
        /// on the partly built object.
        /// </summary>
        protected internal SoPointLightManip(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            var alreadyInvoked = false;

            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                var ptmpobj = ((global::SoPointLightManip*)obj.ToPointer());
                var umobj = new IntPtr(ptmpobj);
                // InitializeManagedFields comes after this line because the versions shown in
                // SoLight and SoDirectionalLight read UnmanagedHandle to look up each native
                // field.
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
        protected internal SoPointLightManip(ConstructorCommand c) : base(c)
        {
            // Hands c to the base and attaches no handle itself; Dispose runs only when the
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

        /// <summary>
        /// Passes the path's raw pointer to the native manipulator and reports its nonzero reply as
        /// true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReplaceNode(SoPath p)
        {
            var umresult = (SoNetBase.GetUnmanagedHandle(p));
            var @this = UnmanagedHandle;

            var __result = OIVNET_MODULE.SoPointLightManip_ReplaceNode((global::SoPointLightManip*) @this.ToPointer(), (global::SoPath*) umresult.ToPointer()) != 0;

            GC.KeepAlive(p);
            GC.KeepAlive(this);

            return __result;
        }

        /// <summary>
        /// Yields null for a null native dragger. For any other pointer it yields the managed
        /// wrapper returned by GetManagedObject, cast to SoDragger, and the cast throws if the
        /// types differ.
        /// </summary>
        public SoDragger GetDragger()
        {
            var @this = UnmanagedHandle;
            var __retval = OIVNET_MODULE.SoPointLightManip_GetDragger((global::SoPointLightManip*) @this.ToPointer());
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
        /// Passes the path and the new light to native code; p, newOne and this all stay alive
        /// until it returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReplaceManip(SoPath p, IXLAVIK.Inventor.Nodes.SoPointLight newOne)
        {
            var umresult = (SoNetBase.GetUnmanagedHandle(p));
            var umnewOne = (SoNetBase.GetUnmanagedHandle(newOne));
            var @this = UnmanagedHandle;

            var __result = OIVNET_MODULE.SoPointLightManip_ReplaceManip((global::SoPointLightManip*) @this.ToPointer(), (global::SoPath*) umresult.ToPointer(), (global::SoPointLight*) umnewOne.ToPointer()) != 0;

            GC.KeepAlive(p);
            GC.KeepAlive(newOne);
            GC.KeepAlive(this);

            return __result;
        }
    }
}
