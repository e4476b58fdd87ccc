/*
 * Exposes native processor feature checks as static methods that each return a plain bool, after
 * forcing the SoNetBase type initializer to run; the constructors only wrap a native handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace IXLAVIK.Inventor
{


    public sealed class SbCPUID : SoNetBase
    {
        

        #region CONSTRUCTOR

        protected internal SbCPUID(ConstructorCommand c): base( c )
        {
        }
        

        

        protected internal unsafe SbCPUID(System.IntPtr obj, ConstructorCommand c)
        :
            base( ConstructorCommand.DontCreateInstance ) 
        {
        
            // The base was told DontCreateInstance, so the handle comes from obj and is set before
            // InitializeManagedFields runs.
            IntPtr handle = new IntPtr((void*)((global::SbCPUID*)obj.ToPointer()));
            SetUnmanagedHandle(handle)
            ;
            InitializeManagedFields();
        }
        

        #endregion
        #region METHOD

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Sse2Supported()
        {
            // Forces SoNetBase's static constructor to run before the native query, even when no
            // SoNetBase member has been touched yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool returnValue;
            // The native result is turned into an explicit true or false.
            if (Module1.byn())
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }
            bool result;
            bool supported = returnValue;
            result = supported;
            return result;
        }
        

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool MmxSupported()
        {
            // Same type initializer requirement as Sse2Supported.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool returnValue;
            if (Module1.byp())
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }
            bool result;
            bool supported = returnValue;
            result = supported;
            return result;
        }
        

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SseSupported()
        {
            // Same type initializer requirement as Sse2Supported.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool returnValue;
            if (Module1.bym())
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }
            bool result;
            bool supported = returnValue;
            result = supported;
            return result;
        }
        

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Sse3Supported()
        {
            // Same type initializer requirement as Sse2Supported.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            bool returnValue;
            if (Module1.byo())
            {
                returnValue = true;
            }
            else
            {
                returnValue = false;
            }
            bool result;
            bool supported = returnValue;
            result = supported;
            return result;
        }
        

        #endregion
    }
}
