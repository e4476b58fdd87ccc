/*
 * Wraps a native context cache. One constructor adopts an existing native pointer, and the others
 * build the base without creating a native instance. The remaining members read and set the
 * context-dependence flag through native calls; each reads the handle, calls native code, then
 * keeps the wrapper reachable until the call has returned.
 */
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Caches
{
public unsafe partial class SoBaseContextCache : SoDisposable
{
    protected SoBaseContextCache()
        : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
        }

    protected internal SoBaseContextCache(SoNetBase.ConstructorCommand c)
        : base(c)
        {
        }

    /// <summary>
    /// The command argument is not used: the base is always built without a native instance and the
    /// given pointer becomes the handle. If storing it throws, the half-built wrapper is disposed
    /// before the exception leaves.
    /// </summary>
    protected internal SoBaseContextCache(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
        bool constructorSucceeded = false;
        try
            {
            void* tmpUnmanagedHandle = (void*)obj;
            SetUnmanagedHandle((IntPtr)tmpUnmanagedHandle, true);
            constructorSucceeded = true;
            }
        finally
            {
            if (!constructorSucceeded)
                base.Dispose(true);
            }
    }

    /// <summary>
    /// Access to isContextDependent property by get_IsContextDependent method
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsContextDependent()
    {
        void* thisReference = (void*)UnmanagedHandle;
        bool retVal = ((Inventor.ExternSoBaseContextCacheisContextDependent((void*)thisReference)) ? true : false);
        // Stops the wrapper from being collected while the native call still works on the raw
        // handle.
        System.GC.KeepAlive(this);
        return retVal;
    }

    /// <summary>
    /// Set associated to isContextDependent property
    /// </summary>
    public void SetContextDependent([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        void* thisReference = (void*)UnmanagedHandle;
        bool flag_marshalled = ((flag) ? true : false);
        Inventor.ExternSoBaseContextCachesetContextDependent((void*)thisReference, flag_marshalled);
        System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Overloaded versions of SetContextDependent
    /// </summary>
    public void SetContextDependent()
    {
        void* thisReference = (void*)UnmanagedHandle;
        // Same as SetContextDependent(true).
        Inventor.ExternSoBaseContextCachesetContextDependent((void*)thisReference, (1 != 0));
        System.GC.KeepAlive(this);
    }

}
}
