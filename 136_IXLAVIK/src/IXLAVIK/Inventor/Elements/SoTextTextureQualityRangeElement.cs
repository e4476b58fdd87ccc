/*
 * Exposes a per-state SbVec2i32 value held by a native element, along with its default value and
 * class stack index, by forwarding each call to a Module1 function. The static constructor sets
 * classInitialized, runs SoNetBase's static constructor, then calls NativeDerivedClassInit. Every
 * member throws if the flag is still false. Get takes the native SoState pointer from the managed
 * state wrapper and keeps that wrapper alive until the native result has been turned into a
 * managed value.
 */
namespace IXLAVIK.Inventor.Elements
{
    using IXLAVIK.Inventor;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Security;

    public class SoTextTextureQualityRangeElement : SoReplacedElement
    {
        /// <summary>
        /// Set only by the static constructor, before any native setup runs; every member checks it
        /// and throws while it is still false.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.cnio();
        }

        [SecuritySafeCritical]
        protected internal unsafe SoTextTextureQualityRangeElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.ALLOC)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            global::SoTextTextureQualityRangeElement* tePtr = (global::SoTextTextureQualityRangeElement*) obj.ToPointer();
            ptr = new IntPtr((void*) tePtr);
            base.SetUnmanagedHandle(ptr);
            base.InitializeManagedFields();
        }

        [SecuritySafeCritical]
        protected internal SoTextTextureQualityRangeElement(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        static SoTextTextureQualityRangeElement()
        {
            // The flag must be set first, because NativeDerivedClassInit checks it too and would
            // otherwise throw.
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has run before the native setup in
            // NativeDerivedClassInit.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [SecuritySafeCritical]
        public static unsafe SbVec2i32 Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            try
            {
                SbVec2i32 ret;
                IntPtr ptr;
                ptr = SoNetBase.GetUnmanagedHandle(state);
                // The native state pointer comes from the managed wrapper, and dcnd's result
                // pointer is handed to SbUtils.Marshall to produce the returned SbVec2i32.
                global::SbVec2i32* tempRet = Module1.dcnd((global::SoState*) ptr.ToPointer());
                ret = SbUtils.Marshall<SbVec2i32>((IntPtr) tempRet, 8);
                return ret;
            }
            finally
            {
                // Runs even if marshalling throws, so state stays reachable for the whole native
                // read.
                GC.KeepAlive(state);
            }
        }

        [SecuritySafeCritical]
        public static unsafe SbVec2i32 GetDefault()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SbVec2i32* tempRet = Module1.dcne();
            return SbUtils.Marshall<SbVec2i32>((IntPtr) tempRet, 8);
        }

        [EditorBrowsable(EditorBrowsableState.Never), Obsolete("")]
        public static int GetClassStackIndex()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return Module1.dcnb();
        }
    }
}
