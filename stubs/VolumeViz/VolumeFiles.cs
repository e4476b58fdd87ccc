// Stand-in for the engine reading a volume file (.ldm, .vol, .sgy, ...) named in a data set's fileName: the engine
// takes the volume's dimensions from the file; the stand-in, which reads no file, gives every named file the same
// placeholder volume of 64 x 64 x 64 voxels (its values, range and extent stay unknown).
internal static unsafe partial class NativeStandIn
{
    internal static readonly IXLAVIK.Inventor.SbVec3i32 FileVolumeDimension = new IXLAVIK.Inventor.SbVec3i32(64, 64, 64);

    /// <summary>
    /// The size kept for a data set's array field, where the field holds no volume of its own and the data set
    /// names a file: then the placeholder volume's dimensions.
    /// </summary>
    internal static int* ArraySize(void* field)
    {
        var size = (int*)Slot(field, "Size");
        if (size[0] == 0 && size[1] == 0 && size[2] == 0)
        {
            var container = FieldContainer(field);
            var fileName = container == null ? null : FindField(container, "fileName");
            if (fileName != null && !string.IsNullOrEmpty(GetObject<string>(fileName, "Value")))
            {
                var fileSize = (IXLAVIK.Inventor.SbVec3i32*)Slot(field, "FileSize");
                *fileSize = FileVolumeDimension;
                return (int*)fileSize;
            }
        }
        return size;
    }
}
