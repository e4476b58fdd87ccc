using IXLAVIK.VolumeViz.Nodes;
using Xunit;

public class VolumeVizReaderTests
{
    [Fact]
    public void CustomFilesGoThroughTheProgramsReaderOthersThroughFileName()
    {
        using (var form = new VolumeVizReader.VolumeVizReader())
        {
            form.LaunchDemo();
            var volData = Private.Get<SoVolumeData>(typeof(VolumeVizReader.VolumeVizReader), "volData");

            form.ChangeFile("colt.custom");
            Assert.IsType<VolumeVizReader.MyVolumeReader>(volData.Reader);

            form.ChangeFile("colt.vol");
            Assert.Equal("colt.vol", volData.fileName.Value);
        }
    }
}
