/*
 * Wraps native compressor objects in managed classes. SoDataCompressor either adopts an existing
 * native object as its handle or passes the constructor command to its base, and
 * SoGzipDataCompressor repeats those two paths on top of it. TileInfo lays out, in native field
 * order, the description of the data to encode.
 */
namespace IXLAVIK.LDM.Compressors {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Nodes;
using System;
using System.Runtime.InteropServices;
/// <summary>Base class for data compressors.
/// </summary>
public unsafe class @SoDataCompressor : SoNetBase {

private static GCHandle @s_crc32_buf_StrongReference;

private static SoNetBase.DeleteDelegate @deleteDelegate;

private GCHandle @m_compress_src_StrongReference;

private GCHandle @m_uncompress_dest_StrongReference;
/// <summary>
/// The base is built in Import mode, and no handle is set here before the managed fields are
/// initialized.
/// </summary>
protected @SoDataCompressor():
    base(IXLAVIK.Inventor.@SoNetBase.@ConstructorCommand.@Import)
{
    base.@InitializeManagedFields();
}

protected internal @SoDataCompressor(SoNetBase.@ConstructorCommand @c):
    base(@c)
{
}

/// <summary>
/// The base always receives Import, whatever c is, and obj becomes this wrapper's native handle
/// before InitializeManagedFields runs.
/// </summary>
protected internal @SoDataCompressor(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
        var @__state = (global::SoDataCompressor*)@obj.ToPointer();
        var @__objAddr = new IntPtr(@__state);
         base.@SetUnmanagedHandle(@__objAddr);
         base.@InitializeManagedFields();
}
/// <summary>Structure containing information to encode.
/// </summary>
[StructLayoutAttribute(LayoutKind.Sequential)]
public unsafe struct @TileInfo {

    private @SbVec3i32 @dims;

    private @SoDataSet.@DataTypes @dataType;

    private @SbVec2d @range;

    /// <summary>
    /// Marshaled as one byte, so the flag reaches native code as 1 or 0 in a single byte rather
    /// than as the default four-byte bool.
    /// </summary>
    [MarshalAs(UnmanagedType.U1)]
    private  bool  @isRGBA;
}

    }

}

namespace IXLAVIK.LDM.Compressors {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Nodes;
using System;
using System.Runtime.InteropServices;
/// <summary>Compressor class dedicated to gzip format.
/// </summary>
public unsafe class @SoGzipDataCompressor : SoDataCompressor {
/// <summary>
/// This is the same attachment path as the base class: c is not forwarded, and the typed pointer
/// cast keeps obj's address unchanged as the handle.
/// </summary>
protected internal @SoGzipDataCompressor(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
        var @__state = (global::SoGzipDataCompressor*)@obj.ToPointer();
        var @__objAddr = new IntPtr(@__state);
         base.@SetUnmanagedHandle(@__objAddr);
         base.@InitializeManagedFields();
}

protected internal @SoGzipDataCompressor(SoNetBase.@ConstructorCommand @c):
    base(@c)
{
}
    }

}
