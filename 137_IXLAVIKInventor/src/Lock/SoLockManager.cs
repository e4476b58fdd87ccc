/*
 * Passes unlock strings to the native lock manager through static calls. Each string is copied
 * into a temporary ANSI buffer, which is freed as soon as the native call returns.
 */
namespace IXLAVIK.Inventor.Lock
{
    using System;
    using System.Runtime.InteropServices;


#pragma warning disable 1591
    public sealed partial class SoLockManager : SoNetBase
    {
        #region Construction and unmanaged lifetime management

        protected internal SoLockManager(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoLockManager(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            SetUnmanagedHandle(new IntPtr((void*)obj));
            InitializeManagedFields();
        }

        public static unsafe void SetUnlockString(String
          pUnlockString)
        {
            // A null string is passed as a null pointer. FreeHGlobal on IntPtr.Zero does nothing,
            // so the free below needs no null check.
            IntPtr unlockString = pUnlockString == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(pUnlockString);
            SoLockManager.unmanaged_SetUnlockString((sbyte*)(unlockString.ToPointer()));
            Marshal.FreeHGlobal(unlockString);
        }

        public static unsafe void AppendUnlockString(String
          unlockString)
        {
            IntPtr _unlockString = unlockString == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(unlockString);
            // Same marshalling as SetUnlockString, but it calls the native append entry point
            // instead of the set one.
            SoLockManager.unmanaged_AppendUnlockString((sbyte*)(_unlockString.ToPointer()));
            Marshal.FreeHGlobal(_unlockString);
        }

        [Obsolete("For security reason, this method always returns null.")]
        public static String GetUnlockString()
        {
            return null;
        }
        #endregion
    }

#pragma warning restore 1591
}
