// Stand-in for the ImageViz images' native side. An image keeps its size (4 ints x, y, z, t in the slot "Size")
// when one is given (a memory image); an image read from a file or computed by an engine has size 0, since the
// stand-in reads no file and computes nothing. Regions of an image keep the size they were made with.
internal unsafe partial class Module1
{
    /// <summary>The region covering a whole image: its extent runs from 0 to size - 1 on each axis.</summary>
    internal static void* SbImageDataAccessor_createFullRegion(void* image)
    {
        var region = NativeStandIn.New("SbImageDataAccessor::SubVolumeRegion");
        if (image != null)
        {
            var size = (int*)NativeStandIn.Slot(image, "Size");
            var regionSize = (int*)NativeStandIn.Slot(region, "Size");
            for (int i = 0; i < 4; i++) regionSize[i] = size[i];
        }
        return region;
    }

    internal static void* SbImageDataAccessor_SubVolumeRegion_getSize(void* region)
    {
        return NativeStandIn.Slot(region, "Size");
    }

    internal static void* SbImageDataAccessor_SubVolumeRegion_getExtent(void* region)
    {
        var size = (int*)NativeStandIn.Slot(region, "Size");
        var extent = (int*)NativeStandIn.Slot(region, "Extent");
        for (int i = 0; i < 4; i++) { extent[i] = 0; extent[4 + i] = size[i] - 1; }
        return extent;
    }

    internal static ulong SbImageDataAccessor_SubVolumeRegion_getNumVoxel(void* region)
    {
        var size = (int*)NativeStandIn.Slot(region, "Size");
        ulong num = 1;
        for (int i = 0; i < 4; i++) num *= (ulong)System.Math.Max(0, size[i]);
        return num;
    }

    /// <summary>The position of voxel i of the region, x varying fastest, then y, z and t.</summary>
    internal static void* SbImageDataAccessor_SubVolumeRegion_getPosition(void* region, ulong i)
    {
        var size = (int*)NativeStandIn.Slot(region, "Size");
        var position = (int*)NativeStandIn.Slot(region, "Position");
        for (int axis = 0; axis < 4; axis++)
        {
            ulong n = (ulong)System.Math.Max(1, size[axis]);
            position[axis] = (int)(i % n);
            i /= n;
        }
        return position;
    }
}

internal unsafe partial class Module1
{
    /// <summary>An image over the named file: the stand-in keeps the file name and reads nothing.</summary>
    internal static void* SbImageDataAdapterHelper_getAppropriateAdapter(string filename, ulong maxMemory)
    {
        var image = NativeStandIn.New("SoImageDataAdapter");
        NativeStandIn.SetObject(image, "fileName", filename);
        *(ulong*)NativeStandIn.Slot(image, "maxMemory") = maxMemory;
        return image;
    }
}

internal unsafe partial class Module1
{
    internal static void* SoImageDataAdapter_getSize(void* image)
    {
        return NativeStandIn.Slot(image, "Size");
    }

    internal static void* SoImageDataAdapter_getVoxelSize(void* image)
    {
        return NativeStandIn.Slot(image, "VoxelSize");
    }

    internal static void* SoImageDataAdapter_getOrigin(void* image)
    {
        return NativeStandIn.Slot(image, "Origin");
    }

    internal static void* SoImageDataAdapter_getExtent(void* image)
    {
        return NativeStandIn.Slot(image, "Extent");
    }

    /// <summary>The stand-in writes no image file: it keeps the name the image was saved under.</summary>
    internal static void SoImageDataAdapter_saveToFile(void* image, string fileName)
    {
        NativeStandIn.SetObject(image, "savedTo", fileName);
    }

    /// <summary>
    /// A memory image over the buffer: it keeps the size (x, y, z, t), the voxel type, the layer
    /// organization and the buffer itself (read back by SoMemoryDataAdapter.GetBufferObject).
    /// </summary>
    internal static void* SoMemoryDataAdapter_createMemoryDataAdapter(void* size, uint numComponents, uint baseType, int layerOrganization, void* bufferObject)
    {
        var image = NativeStandIn.New("SoMemoryDataAdapter");
        var imageSize = (int*)NativeStandIn.Slot(image, "Size");
        for (int i = 0; i < 4; i++) imageSize[i] = ((int*)size)[i];
        *(uint*)NativeStandIn.Slot(image, "NumComponents") = numComponents;
        *(uint*)NativeStandIn.Slot(image, "BaseType") = baseType;
        *(int*)NativeStandIn.Slot(image, "LayerOrganization") = layerOrganization;
        *(void**)NativeStandIn.Slot(image, "BufferObject") = bufferObject;
        return image;
    }
}
