/*
 * Wraps a native element holding two int arrays, marked and unmarked, and exposes each as an
 * SbNativeArray<int> over the native pointer, sized by a separate count call. The instance methods
 * read the native element through UnmanagedHandle and skip the classInitialized check. An instance
 * can only exist after a constructor that already passed that check. GetInstance looks up the
 * element for a state and returns null when the native side has none. ReInit and GetDefault work
 * on a state or on the class, without an instance.
 */
namespace IXLAVIK.Inventor.Elements
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Generic;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodes;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security;

    public class SoVertexFlagElement : SoReplacedElement
    {
        /// <summary>
        /// Set only by the static constructor; the static members and constructors throw while it
        /// is false.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.crvx();
        }

        [SecuritySafeCritical]
        protected internal unsafe SoVertexFlagElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.ALLOC)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            global::SoVertexFlagElement* teflePtr = (global::SoVertexFlagElement*) obj.ToPointer();
            ptr = new IntPtr((void*) teflePtr);
            base.SetUnmanagedHandle(ptr);
            base.InitializeManagedFields();
        }

        [SecuritySafeCritical]
        protected internal SoVertexFlagElement(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        [SecuritySafeCritical]
        public unsafe SbNativeArray<int> GetMarked()
        {
            IntPtr ptr;
            ptr = base.UnmanagedHandle;
            int* numPtr = Module1.ddpi((global::SoVertexFlagElement*) ptr.ToPointer());
            SbNativeArray<int> array = SbNativeArrayFactory<int>.CreateInstance((IntPtr) numPtr, (long) this.GetNumMarked(), false);
            GC.KeepAlive(this);
            return array;
        }

        [SecuritySafeCritical]
        public unsafe int GetNumUnmarked()
        {
            IntPtr ptr;
            ptr = base.UnmanagedHandle;
            int num = Module1.ddph((global::SoVertexFlagElement*) ptr.ToPointer());
            GC.KeepAlive(this);
            return num;
        }

        [SecuritySafeCritical]
        public unsafe SbNativeArray<int> GetUnmarked()
        {
            IntPtr ptr;
            ptr = base.UnmanagedHandle;
            int* numPtr = Module1.ddpj((global::SoVertexFlagElement*) ptr.ToPointer());
            SbNativeArray<int> array = SbNativeArrayFactory<int>.CreateInstance((IntPtr) numPtr, (long) this.GetNumUnmarked(), false);
            GC.KeepAlive(this);
            return array;
        }

        static SoVertexFlagElement()
        {
            // Set before NativeDerivedClassInit, which checks it and would otherwise throw.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [SecuritySafeCritical]
        public unsafe int GetNumMarked()
        {
            IntPtr ptr;
            ptr = base.UnmanagedHandle;
            int num = Module1.ddpg((global::SoVertexFlagElement*) ptr.ToPointer());
            GC.KeepAlive(this);
            return num;
        }

        [SecuritySafeCritical]
        public static int GetDefault()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return Module1.ddpe();
        }

        [SecuritySafeCritical]
        public static unsafe SoVertexFlagElement GetInstance(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoVertexFlagElement* ptr2;
            Type type;
            IntPtr ptr;
            ptr = SoNetBase.GetUnmanagedHandle(state);
            ptr2 = Module1.ddpf((global::SoState*) ptr.ToPointer());
            // state is needed only for the ddpf call, so it is kept alive up to here and not
            // through the null check.
            GC.KeepAlive(state);
            if (ptr2 == null)
            {
                return null;
            }
            type = typeof(SoVertexFlagElement);
            return Module1.dnxe(ptr2, type);
        }

        [Obsolete(""), EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return Module1.ddpl();
        }

        [SecuritySafeCritical]
        public static unsafe void ReInit(IXLAVIK.Inventor.Misc.SoState name_24881, SoNode name_24882)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            IntPtr ptr2;
            ptr = SoNetBase.GetUnmanagedHandle(name_24881);
            ptr2 = SoNetBase.GetUnmanagedHandle(name_24882);
            Module1.ddpm((global::SoState*) ptr.ToPointer(), (global::SoNode*) ptr2.ToPointer());
            GC.KeepAlive(name_24881);
            GC.KeepAlive(name_24882);
        }
    }
}
