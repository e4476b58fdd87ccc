/*
 * Reads a native SbViewVolume from a state, and reports whether one has been set, alongside the
 * class stack index. Each member checks classInitialized, which the static constructor sets before
 * it runs SoNetBase's static constructor and NativeDerivedClassInit. Both readers take the native
 * SoState pointer from the managed wrapper. They keep that wrapper alive until the native result
 * has become a managed value.
 */
namespace IXLAVIK.Inventor.Elements
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Misc;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public class SoViewVolumeElement : SoReplacedElement
    {
        /// <summary>
        /// Set only by the static constructor; every member throws while it is false.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.cshn();
        }

        [SecuritySafeCritical]
        protected internal unsafe SoViewVolumeElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.ALLOC)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            global::SoViewVolumeElement* tePtr = (global::SoViewVolumeElement*) obj.ToPointer();
            ptr = new IntPtr((void*) tePtr);
            base.SetUnmanagedHandle(ptr);
            base.InitializeManagedFields();
        }

        [SecuritySafeCritical]
        protected internal SoViewVolumeElement(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        static SoViewVolumeElement()
        {
            // Set before NativeDerivedClassInit, which checks it and would otherwise throw.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [SecuritySafeCritical]
        public static unsafe SbViewVolume Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            try
            {
                SbViewVolume ret;
                IntPtr ptr;
                ptr = SoNetBase.GetUnmanagedHandle(state);
                global::SbViewVolume* tempRet = Module1.ddrw((global::SoState*) ptr.ToPointer());
                ret = SbUtils.Marshall<SbViewVolume>((IntPtr) tempRet, 0xa8);
                return ret;
            }
            finally
            {
                GC.KeepAlive(state);
            }
        }

        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsSet(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            bool flag;
            IntPtr ptr;
            ptr = SoNetBase.GetUnmanagedHandle(state);
            flag = (Module1.ddrx((global::SoState*) ptr.ToPointer()) != 0) ? true : false;
            GC.KeepAlive(state);
            return flag;
        }

        [Obsolete(""), EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return Module1.ddru();
        }
    }
}
