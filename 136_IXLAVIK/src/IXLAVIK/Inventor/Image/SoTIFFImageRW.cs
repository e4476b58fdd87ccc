/*
 * Wraps an existing native SoTIFFImageRW as a SoRasterImageRW with a choice of compression.
 * SetCompressionMode casts CompressionModes to the native enum and passes it to Module1.dcgh.
 * GetCompressionMode casts the result of Module1.dcgi back.
 */
using System;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Image
{
public class SoTIFFImageRW : SoRasterImageRW
{

    public enum CompressionModes
    {
        NO_COMPRESSION = 0,
        PACKBITS_COMPRESSION = 1
    }

    protected internal SoTIFFImageRW(SoNetBase.ConstructorCommand c) : base(c) {}
    protected internal unsafe SoTIFFImageRW(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoTIFFImageRW* nativePtr = (global::SoTIFFImageRW*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }

    public unsafe void SetCompressionMode(SoTIFFImageRW.CompressionModes compressionMode)
    {
        IntPtr ptrToThis = UnmanagedHandle;
        Module1.dcgh((global::SoTIFFImageRW*)ptrToThis, (global::SoTIFFImageRW.CompressionMode)compressionMode);
        GC.KeepAlive(this);
    }

    public unsafe SoTIFFImageRW.CompressionModes GetCompressionMode()
    {
        CompressionModes retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // The cast does no range check, so a native value other than 0 or 1 comes back as an
        // undeclared CompressionModes value.
        retValue = (CompressionModes)Module1.dcgi((global::SoTIFFImageRW*)ptrToThis);
        GC.KeepAlive(this);
        return retValue;
    }
}
}
