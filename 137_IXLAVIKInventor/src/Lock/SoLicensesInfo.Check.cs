using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Lock
{
    public partial class SoLicensesInfo
    {
        /// <summary>
        /// Asks the native licence manager about productName; a negative result is a refusal.
        /// licenseInfo receives the native explanation, or null.
        /// </summary>
        public static unsafe int Check(String productName, float version, String licenseString, [MarshalAs(UnmanagedType.U1)] bool printWarning, out String licenseInfo)
        {
            int check;
            sbyte* info = null;
            IntPtr name = productName == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(productName);
            IntPtr license = licenseString == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(licenseString);
            try
            {
                check = unmanaged_Check((sbyte*)name.ToPointer(), version, (sbyte*)license.ToPointer(), printWarning, &info);
            }
            finally
            {
                // The native side copies the strings, so they are freed as soon as it returns.
                Marshal.FreeHGlobal(name);
                Marshal.FreeHGlobal(license);
            }
            licenseInfo = info == null ? null : new string(info);
            return check;
        }

        /// <summary>
        /// Instances are no longer counted per type (PanObjectManager.s_numInstance stays null), so
        /// there is nothing to record.
        /// </summary>
        private static void LEAK_CHECK_MANAGED_OBJECT(Type managedType)
        {
        }
    }
}
