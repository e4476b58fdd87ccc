// Stand-in for the toolkit's native core: the image and array fields. The image's or array's shape goes to the
// slots its getters read (Size, NumComponents, DataType, NumSigBits, Empty), its bytes to a copy that the field
// keeps (images: the field's element block; arrays: a block whose address is the field's "Value").
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    static int* FieldInt(IntPtr field, string key) { return (int*)NativeStandIn.Slot(field.ToPointer(), key); }

    static void KeepBytes(void* field, void* data, int bytes)
    {
        NativeStandIn.MFSetNum(field, 0, 1);
        NativeStandIn.MFSetValues(field, 0, bytes, data, 1);
    }

    internal static void SoSFImage_setValue(IntPtr field, int width, int height, int nc, int dataType, byte* data, int bytes)
    {
        int* header = FieldInt(field, "Value");
        header[0] = width; header[1] = height; header[2] = nc; header[3] = dataType;
        KeepBytes(field.ToPointer(), data, bytes);
    }

    internal static void SoSFImage_setValueBuffer(IntPtr field, int width, int height, int nc, int dataType, IntPtr bufferObject)
    {
        int* header = FieldInt(field, "Value");
        header[0] = width; header[1] = height; header[2] = nc; header[3] = dataType;
        NativeStandIn.SetObject(field.ToPointer(), "bufferObject", bufferObject);
    }

    internal static int SoSFImage_getNumComponents(IntPtr field) { return FieldInt(field, "Value")[2]; }

    internal static int SoSFImage_getDataType(IntPtr field) { return FieldInt(field, "Value")[3]; }

    internal static int SoSFImage_hasTransparency(IntPtr field)
    {
        int nc = SoSFImage_getNumComponents(field);
        return nc == 2 || nc == 4 ? 1 : 0;
    }

    /// <summary>No raster image is made by the stand-in.</summary>
    internal static IntPtr SoSFImage_toRasterImage(IntPtr field, bool downSample) { return IntPtr.Zero; }

    internal static int SoSFImage_isNeverWrite(IntPtr field) { return *FieldInt(field, "NeverWrite"); }

    internal static void SoSFImage_setNeverWrite(IntPtr field, int neverWrite) { *FieldInt(field, "NeverWrite") = neverWrite; }

    internal static void SoSFImage_copyFrom(IntPtr field, IntPtr from) { NativeStandIn.CopyAll(field.ToPointer(), from.ToPointer()); }

    internal static void SoSFImage_finishEditing(IntPtr field) { }

    internal static int SoSFImage_equals(IntPtr field, IntPtr other) { return NativeStandIn.Same(field.ToPointer(), other.ToPointer()) ? 1 : 0; }

    static void SetImage3Shape(void* field, int* size, int nc, int dataType)
    {
        int* s = (int*)NativeStandIn.Slot(field, "Size");
        s[0] = size[0]; s[1] = size[1]; s[2] = size[2];
        *(int*)NativeStandIn.Slot(field, "NumComponents") = nc;
        *(int*)NativeStandIn.Slot(field, "DataType") = dataType;
    }

    internal static void SoSFImage3_setValue(void* field, void* size, int nc, int dataType, byte* data, int bytes)
    {
        SetImage3Shape(field, (int*)size, nc, dataType);
        KeepBytes(field, data, bytes);
    }

    internal static void SoSFImage3_setValueBuffer(void* field, void* size, int nc, int dataType, void* bufferObject)
    {
        SetImage3Shape(field, (int*)size, nc, dataType);
        *(void**)NativeStandIn.Slot(field, "BufferObject") = bufferObject;
    }

    /// <summary>Copies the subSize region of data into the kept voxels at offset, row by row.</summary>
    internal static void SoSFImage3_setSubValue(void* field, void* subSize, void* offset, void* data, int valueSize)
    {
        int* size = (int*)NativeStandIn.Slot(field, "Size");
        int nc = Math.Max(1, *(int*)NativeStandIn.Slot(field, "NumComponents"));
        int* sub = (int*)subSize; int* off = (int*)offset;
        int voxel = nc * valueSize, row = sub[0] * voxel;
        byte* src = (byte*)data;
        for (int z = 0; z < sub[2]; z++)
            for (int y = 0; y < sub[1]; y++, src += row)
            {
                int start = (((z + off[2]) * size[1] + (y + off[1])) * size[0] + off[0]) * voxel;
                NativeStandIn.MFSetValues(field, start, row, src, 1);
            }
    }

    internal static void SoSFArray_setValue(void* field, void* size, int dataType, int numSigBits, void* data, long bytes)
    {
        int* s = (int*)NativeStandIn.Slot(field, "Size");
        s[0] = ((int*)size)[0]; s[1] = ((int*)size)[1]; s[2] = ((int*)size)[2];
        *(int*)NativeStandIn.Slot(field, "DataType") = dataType;
        *(int*)NativeStandIn.Slot(field, "NumSigBits") = numSigBits;
        *(int*)NativeStandIn.Slot(field, "Empty") = bytes == 0 ? 1 : 0;
        byte* copy = (byte*)Marshal.AllocHGlobal(new IntPtr(Math.Max(1L, bytes)));
        for (long i = 0; i < bytes; i++) copy[i] = ((byte*)data)[i];
        *(void**)NativeStandIn.Slot(field, "Value") = copy;
    }

    /// <summary>Bytes per value of the array's data type (SbDataType codes).</summary>
    internal static uint SoSFArray_getValueSize(void* field)
    {
        switch (*(int*)NativeStandIn.Slot(field, "DataType"))
        {
            case 0: case 4: return 1;
            case 1: case 5: return 2;
            case 11: return 8;
            default: return 4;
        }
    }
}

internal unsafe partial class SoSFArrayWrapper
{
    /// <summary>Where the array's size is kept; the wrapper copies it out with SbUtils.Marshall.</summary>
    internal static IntPtr GetSize(void* field) { return new IntPtr(NativeStandIn.ArraySize(field)); }
}
