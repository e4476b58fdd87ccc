using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// Sequential layout keeps seconds before microseconds in memory, in declaration order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TimeVal
    {
        /// <summary>
        /// Whole seconds.
        /// </summary>
        public int tv_sec;

        /// <summary>
        /// Microseconds.
        /// </summary>
        public int tv_usec;
    }
}
