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
    }

}
