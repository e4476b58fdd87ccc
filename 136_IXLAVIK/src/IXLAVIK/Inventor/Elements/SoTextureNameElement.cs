/*
 * Reads a string value for a native state through Module1 and exposes the class stack index. The
 * static constructor sets classInitialized, then runs SoNetBase's static constructor and
 * NativeDerivedClassInit. Each member throws if the flag is still unset.
 */
namespace IXLAVIK.Inventor.Elements
{
    using IXLAVIK.Inventor;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security;

    public class SoTextureNameElement : SoReplacedElement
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
            Module1.cpqr();
        }

        [SecuritySafeCritical]
        protected internal unsafe SoTextureNameElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.ALLOC)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            global::SoTextureNameElement* tePtr = (global::SoTextureNameElement*) obj.ToPointer();
            ptr = new IntPtr((void*) tePtr);
            base.SetUnmanagedHandle(ptr);
            base.InitializeManagedFields();
        }

        [SecuritySafeCritical]
        protected internal SoTextureNameElement(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        static SoTextureNameElement()
        {
            // Set before NativeDerivedClassInit, which checks it and would otherwise throw.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [SecuritySafeCritical]
        public static unsafe string Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            ptr = SoNetBase.GetUnmanagedHandle(state);
            // dczw's result for the native state is passed to ctbb, and the managed string is
            // built from the pointer ctbb returns, reading up to the first zero terminator. This
            // happens before KeepAlive, so the characters are read while state is still reachable.
            string str = new string(Module1.ctbb(Module1.dczw((global::SoState*) ptr.ToPointer())));
            GC.KeepAlive(state);
            return str;
        }

        [Obsolete(""), EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return Module1.dczu();
        }
    }
}
