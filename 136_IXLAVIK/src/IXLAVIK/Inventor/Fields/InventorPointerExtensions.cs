namespace IXLAVIK.Inventor.Fields
{
using System;

    /// <summary>
    /// A native handle seen as a pointer of a given native type (SoMFDouble, SoMFEngine and
    /// SoMFColorRGBA read their handles this way).
    /// </summary>
    internal static class InventorPointerExtensions
    {
        internal static unsafe T* GetInventorPointer<T>(this IntPtr handle) where T : unmanaged
        {
            return (T*)handle.ToPointer();
        }
    }
}
