using System;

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
    }
}
