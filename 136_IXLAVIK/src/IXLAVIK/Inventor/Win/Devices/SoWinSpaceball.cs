/*
 * Wraps a native spaceball device for Windows. It gets and sets the translation and rotation scale
 * factors and whether input focus goes to the window. The static constructor sets the flag, runs
 * SoNetBase's static constructor, then the Windows module's init check. Both instance constructors
 * and the static Exists method throw if that flag is not set. Each instance method forwards the
 * stored handle to a Module1 call.
 */
namespace IXLAVIK.Inventor.Win.Devices
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Win.Devices;

#pragma warning disable 1591

    // Class
    public class SoWinSpaceball : global::IXLAVIK.Inventor.Win.Devices.SoWinDevice
    {
        private static bool classInitialized;

        // Constructors
        static unsafe SoWinSpaceball()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase)
                .TypeHandle);

            InventorWinModulePrivateInitializer.CheckInit();

        }

        /// <summary>
        /// Throws if the static constructor has not set the flag.
        /// </summary>
        protected internal SoWinSpaceball(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        protected internal unsafe SoWinSpaceball(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            System.IntPtr hndl;
            // Adopts an existing native device; its address becomes the handle unchanged.
            global::SoWinSpaceball* cast_obj = (global::SoWinSpaceball*)obj.ToPointer();
            hndl = new System.IntPtr((void*)cast_obj);
            base.SetUnmanagedHandle(hndl);
            base.InitializeManagedFields();
        }

        internal enum Masks : int
        {
            /// <summary>
            /// Single-bit flags that can be combined, so MOTION and RELEASE together give 0x05.
            /// </summary>
            MOTION = unchecked((int)0x01),
            PRESS = unchecked((int)0x02),
            RELEASE = unchecked((int)0x04),
            /// <summary>
            /// ALL is MOTION, PRESS and RELEASE together: 0x01 | 0x02 | 0x04 = 0x07.
            /// </summary>
            ALL = unchecked((int)0x07),
        }

        // Methods
        public unsafe float GetTranslationScaleFactor() { float result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = Module1.eqmf((global::SoWinSpaceball*)tempUnmanagedHandle.ToPointer()); return result; }
        /// <summary>
        /// Passes the factor to native code unchanged; no range is checked here.
        /// </summary>
        public unsafe void SetTranslationScaleFactor(float f) { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.eqme((global::SoWinSpaceball*)tempUnmanagedHandle.ToPointer(), f); }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsFocusToWindow() { bool result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = (Module1.eqmh((global::SoWinSpaceball*)tempUnmanagedHandle.ToPointer()) != 0); return result; }
        public unsafe float GetRotationScaleFactor() { float result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = Module1.eqmd((global::SoWinSpaceball*)tempUnmanagedHandle.ToPointer()); return result; }
        /// <summary>
        /// The flag goes to native code as 1 or 0.
        /// </summary>
        public unsafe void SetFocusToWindow([MarshalAs(UnmanagedType.U1)] bool flag) { int __flag_tmp; if (!flag) { __flag_tmp = 0; } else { __flag_tmp = 1; } int flag2 = __flag_tmp; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.eqmg((global::SoWinSpaceball*)tempUnmanagedHandle.ToPointer(), flag2); }
        public unsafe void SetRotationScaleFactor(float f) { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.eqmc((global::SoWinSpaceball*)tempUnmanagedHandle.ToPointer(), f); }
        /// <summary>
        /// Static, so it needs no instance; it checks the init flag, then maps any nonzero native
        /// result to true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Exists() { if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }; bool result; result = (Module1.eqmi() != 0); return result; }
    }

}
