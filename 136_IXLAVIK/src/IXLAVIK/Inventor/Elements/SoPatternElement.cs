/*
 * Wraps a native pattern element so that a 32x32-bit pattern can be stored together with its
 * category and name. Internal code calls CallSetElt, which dispatches to the virtual SetElt so
 * that a derived override is used. SetElt copies the two strings to unmanaged ANSI memory, pins
 * the byte array and hands all three to the native setter. The static constructor sets
 * classInitialized before the native class is registered, and the other members check that flag.
 */
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Elements
{
    public partial class SoPatternElement : SoReplacedElement
    {
        #region Public methods
        /// <summary>
        /// Internal entry point. Going through the virtual SetElt means an override in a subclass
        /// receives the call.
        /// </summary>
        internal unsafe void CallSetElt (string category, string name, byte[] pattern)
        {
            SetElt(category, name, pattern);
        }
        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoPatternElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoPatternElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Adopts an existing native pointer as the handle. The argument c is unused, and the base
        /// gets NativeCreation.
        /// </summary>
        protected internal unsafe SoPatternElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoPatternElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoPatternElement *p = (global::SoPatternElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }

        protected internal SoPatternElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoPatternElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        #endregion
        #region Obsolete functions
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        public static int GetClassStackIndex ()
        {
            if (SoPatternElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoPatternElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoPatternElement()
        {
            // Set before NativeDerivedClassInit so that its guard passes.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Sets the pattern (32x32 bits) with the category and name it is known by.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected virtual unsafe void SetElt(string category, string name, byte[] pattern)
        {
            // Each string is copied into newly allocated unmanaged memory as ANSI text. A null
            // string is passed as a null pointer instead.
            System.IntPtr categoryPtr = category != null ? System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(category) : System.IntPtr.Zero;
            System.IntPtr namePtr = name != null ? System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name) : System.IntPtr.Zero;
            // Pins the array so its address stays fixed during the native call; a null or empty
            // array yields a null pointer. The length is not checked here: a 32x32-bit pattern is
            // 128 bytes.
            fixed (byte* bytes = pattern)
            {
                global::Module1.SoPatternElement_setElt((global::SoPatternElement*)UnmanagedHandle.ToPointer(), (sbyte*)categoryPtr.ToPointer(), (sbyte*)namePtr.ToPointer(), bytes);
            }
            // Frees both buffers after the call. FreeHGlobal does nothing for IntPtr.Zero, so the
            // null-string case needs no separate handling.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(categoryPtr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(namePtr);
            // Keeps this wrapper reachable until its handle has been used.
            System.GC.KeepAlive(this);
        }
    }
}
