using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor
{
    public abstract partial class SbUtils
    {
        /// <summary>
        /// Helper method to return a Nullable struct.
        /// The nullable struct is created by taking the memory location of a topType, marshalling the topType and copying the struct info over.
        /// </summary>
        internal static Nullable<T> NullableMarshall<T>(IntPtr unmanagedHandle, Int32 nativeTypeSize) where T : struct
        {
            // A null native pointer becomes an empty Nullable, not an exception.
            if (unmanagedHandle == IntPtr.Zero)
                return new Nullable<T>();
            else
                return new Nullable<T>(SbUtils.Marshall<T>(unmanagedHandle, nativeTypeSize));
        }

        /// <summary>
        /// Copies the nativeTypeSize bytes of a native value into a managed struct.
        /// </summary>
        internal static T Marshall<T>(IntPtr unmanagedHandle, Int32 nativeTypeSize) where T : struct
        {
            byte[] bytes = new byte[Math.Max(Marshal.SizeOf(typeof(T)), nativeTypeSize)];
            Marshal.Copy(unmanagedHandle, bytes, 0, nativeTypeSize);
            GCHandle pinned = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(pinned.AddrOfPinnedObject(), typeof(T));
            }
            finally
            {
                pinned.Free();
            }
        }

        /// <summary>
        /// Named by the using aliases of the LDM files.
        /// </summary>
        internal static class MarshalByteEnum
        {
        }
    }
}
