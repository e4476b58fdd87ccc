using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Manips;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class VolumeVizTests
{
    // A reader written in .NET, as 007's MyVolumeReader and 042's RandomReader: it describes its volume itself.
    private sealed class OwnReader : SoVolumeReader
    {
        public override ReadErrors GetDataChar(out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim)
        {
            size = new SbBox3f(0, 0, 0, 64, 32, 16);
            type = SoDataSet.DataTypes.UNSIGNED_SHORT;
            dim = new SbVec3i32(64, 32, 16);
            return ReadErrors.RD_NO_ERROR;
        }
    }

    [Fact]
    public void VolumeBuiltInMemoryKeepsItsDimensionTypeAndValues()
    {
        // As 027 and 021 hand their synthetic volumes over: a 4x3x2 block of bytes, not copied.
        var values = new byte[24];
        for (int i = 0; i < values.Length; i++) values[i] = (byte)(10 * i);
        var volData = new SoVolumeData();
        volData.data.SetValue(new SbVec3i32(4, 3, 2), new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE), 0,
            new SbNativeArray<byte>(values), SoSFArray.CopyPolicies.NO_COPY);

        Assert.Equal(new SbVec3i32(4, 3, 2), volData.data.GetSize());
        Assert.Equal(SoSFArray.DataTypes.UNSIGNED_BYTE, volData.data.GetDataType());
        var kept = volData.data.GetValue();
        Assert.Equal(24L, kept.Length);
        Assert.Equal((byte)230, kept[23]);
    }

    [Fact]
    public void VolumeDataKeepsTheReaderHandedToItAndTakesItsDimensionFromIt()
    {
        var volData = new SoVolumeData();
        var reader = new OwnReader();
        volData.Reader = reader;

        Assert.Same(reader, volData.Reader);
        Assert.Equal(new SbVec3i32(64, 32, 16), volData.GetDimension());

        volData.ResetReader();
        Assert.Null(volData.Reader);
        Assert.Throws<System.ArgumentNullException>(() => volData.Reader = null);
    }

    [Fact]
    public void VoxelAndGeometricCoordinatesConvertBothWays()
    {
        // As 019 places its region of interest: voxel box -> extent coordinates.
        var volData = new SoVolumeData();
        volData.data.SetValue(new SbVec3i32(10, 20, 40), new SbDataType(SbDataType.DataTypes.UNSIGNED_BYTE), 0,
            new SbNativeArray<byte>(new byte[8000]), SoSFArray.CopyPolicies.COPY);
        volData.extent.Value = new SbBox3f(-1, -1, -1, 1, 1, 1);

        SbBox3f box = volData.VoxelToXYZ(new SbBox3f(0, 5, 10, 10, 15, 30));
        Assert.Equal(new SbVec3f(-1f, -0.5f, -0.5f), box.Min);
        Assert.Equal(new SbVec3f(1f, 0.5f, 0.5f), box.Max);
        Assert.Equal(new SbVec3f(5, 10, 20), volData.XYZToVoxel(new SbVec3f(0, 0, 0)));
    }

    [Fact]
    public void TransferFunctionKeepsItsMapAndRange()
    {
        // As 007 and 019 set theirs: a predefined map remapped to a part of the data range.
        var tf = new SoTransferFunction();
        tf.predefColorMap.Value = SoTransferFunction.PredefColorMaps.STANDARD;
        tf.minValue.Value = 69;
        tf.maxValue.Value = 255;

        Assert.Equal(SoTransferFunction.PredefColorMaps.STANDARD, tf.predefColorMap.Value);
        Assert.Equal(69, tf.minValue.Value);
        Assert.Equal(255, tf.maxValue.Value);
    }

    [Fact]
    public void VolumeRenderPassesTheNativeCodeOfItsProjectionMode()
    {
        var render = new SoVolumeRender();
        render.renderMode.Value = SoVolumeRender.RenderModes.MAX_INTENSITY_PROJECTION;
#pragma warning disable CS0618 // GetValue reads the code the native node receives
        Assert.Equal(1, render.renderMode.GetValue());
        render.renderMode.Value = SoVolumeRender.RenderModes.MIN_INTENSITY_PROJECTION;
        Assert.Equal(2, render.renderMode.GetValue());
#pragma warning restore CS0618
    }

    [Fact]
    public void RoiAndItsManipKeepBoxSubVolumeAndFlags()
    {
        // As 008's ROI panel: the manip is set through its SoROI fields.
        var manip = new SoROIManip();
        SoROI roi = manip;
        roi.subVolume.Value = new SbBox3i32(new SbVec3i32(0, 0, 0), new SbVec3i32(63, 31, 15));
        roi.box.Value = new SbBox3i32(new SbVec3i32(8, 4, 2), new SbVec3i32(40, 20, 10));
        roi.flags.Value = SoROI.FlagsType.EXCLUSION_BOX;

        Assert.Equal(new SbVec3i32(63, 31, 15), manip.subVolume.Value.Max);
        Assert.Equal(new SbVec3i32(8, 4, 2), manip.box.Value.Min);
        Assert.Equal(SoROI.FlagsType.EXCLUSION_BOX, manip.flags.Value);
    }
}
