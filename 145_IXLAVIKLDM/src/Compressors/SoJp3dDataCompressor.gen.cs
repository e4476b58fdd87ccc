/*
 * Gives the managed SoJp3dDataCompressor class two constructors and declares a 224-byte opaque
 * struct for its native object. The pointer constructor defers base setup, attaches the given
 * native address as the unmanaged handle, and then initializes managed fields.
 */
namespace IXLAVIK.LDM.Compressors
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;

    /// <summary>
    /// 	<para>JPEG 2000 binary image compressor.</para>
    /// 	<para>Encodes data streams using the JPEG 2000 algorithms.</para>
    /// </summary>
    public class SoJp3dDataCompressor : SoDataCompressor
    {
        protected internal SoJp3dDataCompressor(SoNetBase.ConstructorCommand c) : base (c) { }

        /// <summary>
        /// Binds to an existing native object: the base receives Deferred, so this constructor
        /// attaches the handle itself before managed fields are initialized.
        /// </summary>
        protected internal unsafe SoJp3dDataCompressor(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            unsafe
            {
                IXLAVIK.LDM.Compressors.UnsafeNative.SoJp3dDataCompressor * native;
                native = (IXLAVIK.LDM.Compressors.UnsafeNative.SoJp3dDataCompressor *)obj.ToPointer();
                obj = new System.IntPtr(native);
                SetUnmanagedHandle(obj);
                this.InitializeManagedFields();
            }
        }
    }
}
namespace IXLAVIK.LDM.Compressors.UnsafeNative
{
    /// <summary>
    /// Native structure representation.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 224)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct SoJp3dDataCompressor
    {
        #pragma warning disable 0169
        /// <summary>
        /// Sole 8-byte field; the StructLayout Size pads the struct to 224 bytes, so its size
        /// matches what is declared for the native object.
        /// </summary>
        System.Int64 __PlaceHolder;
        #pragma warning restore 0169
    }

}
