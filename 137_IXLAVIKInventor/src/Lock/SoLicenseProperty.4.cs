/*
 * Exposes the properties of one native license record to managed code through a handle held in the
 * SoDisposable base. The second constructor adopts an existing native pointer. Every getter then
 * reads UnmanagedHandle, passes it to a matching NativeMethods function and converts the result:
 * numbers and flags pass straight through, the license type is cast to SbLicenseTypes, and native
 * text becomes a managed string. Each getter calls GC.KeepAlive(this) after the native call, so
 * the wrapper cannot be collected and its handle released while native code still uses it.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Lock;

public class SoLicenseProperty : SoDisposable
{
    /// <summary>
    /// These numeric values must match the integers the native GetLicenseType returns, because the
    /// cast at the end of GetLicenseType maps them one to one; for example, native 2 becomes
    /// floating.
    /// </summary>
    public enum SbLicenseTypes {

		raw = 0, 
		node_locked = 1, 
		floating = 2, 
		annual = 3, 
		master_raw = 4, 
		demo = 5, 
		named_user = 6
	}

    protected internal SoLicenseProperty(ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// The c argument is unused. The base is built with DontCreateInstance, so no new native object
    /// is created and the given pointer is adopted instead.
    /// </summary>
    protected internal unsafe SoLicenseProperty(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        // Despite its name, this flag records only whether the handle was successfully set.
        var __lockAlreadyTaken = false;
        try
        {
            var ptr = obj.ToPointer();
            SetUnmanagedHandle(new IntPtr(ptr), true, false);
            __lockAlreadyTaken = true;
        }
        finally
        {
            // If SetUnmanagedHandle throws, the flag stays false, so Dispose(true) runs before the
            // exception leaves the constructor and no half-built wrapper is left holding state.
            if (!__lockAlreadyTaken)
            {
                Dispose(true);
            }
        }
    }


    /// <summary>
    /// Get license type<br />
    /// </summary>
    public unsafe IXLAVIK.Inventor.Lock.SoLicenseProperty.SbLicenseTypes GetLicenseType()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = NativeMethods.SoLicenseProperty_GetLicenseType(__thisObj.ToPointer());
        System.GC.KeepAlive(this);
        // An integer outside 0 to 6 still casts without error and yields an unnamed enum value, so
        // a switch on the result needs a default case.
        return (IXLAVIK.Inventor.Lock.SoLicenseProperty.SbLicenseTypes)__ret;
    }


    /// <summary>
    /// Get host id for license<br />
    /// </summary>
    public unsafe System.String GetHostID()
    {
        var __thisObj = UnmanagedHandle;
        // SbString_ToWideChars yields a pointer to wide characters, and new String(char*) copies
        // them up to the first null character into a managed string.
        var __ret = new System.String(NativeMethods.SbString_ToWideChars(NativeMethods.SoLicenseProperty_GetHostID(__thisObj.ToPointer())));
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Get license information<br />
    /// </summary>
    public unsafe System.String GetInfo()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = new System.String(NativeMethods.SbString_ToWideChars(NativeMethods.SoLicenseProperty_GetInfo(__thisObj.ToPointer())));
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Is this a master password<br />
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe System.Boolean IsMasterPassword()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = NativeMethods.SoLicenseProperty_IsMasterPassword(__thisObj.ToPointer());
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Get remaining days before expiration<br />
    /// </summary>
    public unsafe System.Int32 GetDaysToExpire()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = NativeMethods.SoLicenseProperty_GetDaysToExpire(__thisObj.ToPointer());
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Return whether the license is expired<br />
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe System.Boolean IsExpired()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = NativeMethods.SoLicenseProperty_IsExpired(__thisObj.ToPointer());
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Get checksum from license<br />
    /// </summary>
    public unsafe System.String GetCheckSum()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = new System.String(NativeMethods.SbString_ToWideChars(NativeMethods.SoLicenseProperty_GetCheckSum(__thisObj.ToPointer())));
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Get product name<br />
    /// </summary>
    public unsafe System.String GetProductName()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = new System.String(NativeMethods.SbString_ToWideChars(NativeMethods.SoLicenseProperty_GetProductName(__thisObj.ToPointer())));
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Get number of available users<br />
    /// </summary>
    public unsafe System.String GetNumUsers()
    {
        // The user count comes back as text rather than a number, so callers must parse it
        // themselves.
        var __thisObj = UnmanagedHandle;
        var __ret = new System.String(NativeMethods.SbString_ToWideChars(NativeMethods.SoLicenseProperty_GetNumUsers(__thisObj.ToPointer())));
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Get license expiration date<br />
    /// </summary>
    public unsafe System.String GetExpirationDate()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = new System.String(NativeMethods.SbString_ToWideChars(NativeMethods.SoLicenseProperty_GetExpirationDate(__thisObj.ToPointer())));
        System.GC.KeepAlive(this);
        return __ret;
    }


    /// <summary>
    /// Get product version number<br />
    /// </summary>
    public unsafe System.String GetProductVersion()
    {
        var __thisObj = UnmanagedHandle;
        var __ret = new System.String(NativeMethods.SbString_ToWideChars(NativeMethods.SoLicenseProperty_GetProductVersion(__thisObj.ToPointer())));
        System.GC.KeepAlive(this);
        return __ret;
    }
}
