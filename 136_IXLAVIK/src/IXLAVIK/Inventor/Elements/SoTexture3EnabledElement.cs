/*
 * Reads and writes a per-texture-unit boolean in a native state through Module1 calls, and lets
 * callers mark a unit as disabled for the shape cache. The overloads without a unit use unit 0,
 * and Set without a node passes null as the node. Each static member first checks
 * classInitialized, which the static constructor sets before it runs SoNetBase's static
 * constructor and NativeDerivedClassInit. Integer results become bools by a nonzero test. Each
 * call that takes a managed wrapper keeps it alive until the native call has returned.
 */
namespace IXLAVIK.Inventor.Elements
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Elements.Parent;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodes;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public class SoTexture3EnabledElement : SoReplacedTextureElement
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
            Module1.cnrr();
        }

        [SecuritySafeCritical]
        protected internal unsafe SoTexture3EnabledElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.ALLOC)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            global::SoTexture3EnabledElement* tePtr = (global::SoTexture3EnabledElement*) obj.ToPointer();
            ptr = new IntPtr((void*) tePtr);
            base.SetUnmanagedHandle(ptr);
            base.InitializeManagedFields();
        }

        [SecuritySafeCritical]
        protected internal SoTexture3EnabledElement(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool Get(IXLAVIK.Inventor.Misc.SoState state, int unit)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            bool flag;
            IntPtr ptr;
            ptr = SoNetBase.GetUnmanagedHandle(state);
            flag = (Module1.dcpf((global::SoState*) ptr.ToPointer(), unit) != 0) ? true : false;
            // KeepAlive comes after the native call, so state cannot be collected while its
            // pointer is in use.
            GC.KeepAlive(state);
            return flag;
        }

        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return Get(state, 0);
        }

        static SoTexture3EnabledElement()
        {
            // Set before NativeDerivedClassInit, which checks it and would otherwise throw.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [SecuritySafeCritical]
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool value, SoNode node)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            int num;
            IntPtr ptr;
            IntPtr ptr2;
            ptr = SoNetBase.GetUnmanagedHandle(state);
            num = value ? 1 : 0;
            ptr2 = SoNetBase.GetUnmanagedHandle(node);
            Module1.dcpe((global::SoState*) ptr.ToPointer(), num, (global::SoNode*) ptr2.ToPointer());
            GC.KeepAlive(state);
            GC.KeepAlive(node);
        }

        [SecuritySafeCritical]
        public static void Set(IXLAVIK.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Set(state, value, null);
        }

        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool GetDefault()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            bool flag = Module1.dcoz() != 0;
            return flag;
        }

        [SecuritySafeCritical]
        public static unsafe void DisableForShapeCache(IXLAVIK.Inventor.Misc.SoState state, int unit, [MarshalAs(UnmanagedType.U1)] bool disable)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            ptr = SoNetBase.GetUnmanagedHandle(state);
            Module1.dcpi((global::SoState*) ptr.ToPointer(), unit, disable);
            GC.KeepAlive(state);
        }

        [SecuritySafeCritical]
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsDisabledForShapeCache(IXLAVIK.Inventor.Misc.SoState state, int unit)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            bool flag;
            IntPtr ptr;
            ptr = SoNetBase.GetUnmanagedHandle(state);
            flag = Module1.dcpj((global::SoState*) ptr.ToPointer(), unit) ? true : false;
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
            return Module1.dcpd();
        }
    }
}
