using System;


namespace IXLAVIK.Inventor.Generic
{
    /// <summary>
    /// Wraps a native buffer. A null buffer gives null rather than an empty array.
    /// </summary>
    public class SbNativeArrayFactory<T> where T : struct
    {  
        /// <summary>
        /// Creates the SbNativeArray
        /// </summary>
        static internal SbNativeArray<T> CreateInstance(IntPtr buffer)
        {
            if (buffer == IntPtr.Zero)
                return null;
            else
                return new SbNativeArray<T>(buffer);
        }

        /// <summary>
        /// Wraps the size values at buffer; writable when they are the field's own memory, edited in place
        /// (StartEditing), read-only otherwise (GetValues).
        /// </summary>
        static internal SbNativeArray<T> CreateInstance(IntPtr buffer, long size, bool isLocalMemory)
        {
            if (buffer == IntPtr.Zero)
                return null;
            else
                return new SbNativeArray<T>(buffer, size, size, isLocalMemory);
        }

        static internal unsafe SbNativeArray<T> CreateInstance(void* buffer, long size, bool isLocalMemory)
        {
            return CreateInstance(new IntPtr(buffer), size, isLocalMemory);
        }
    }

}
