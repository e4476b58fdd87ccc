using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using Xunit;

public class VolumePickingGpuTests
{
    [Fact]
    public void AClickOffTheVolumeShowsNoVoxel()
    {
        using (var form = new VolumePickingGpu.MainForm())
        {
            // The voxel swatch and its text are in info.iv, which the engine reads: two nodes stand in for them.
            var swatch = new SoMaterial();
            var info = new SoText2();
            Private.Set(form, "g_materialVoxel", swatch);
            Private.Set(form, "g_infoText", info);
            var viewer = Private.Get<SoWinExaminerViewer>(form, "m_viewer");
            var press = new SoMouseButtonEvent();
            press.SetButton(SoMouseButtonEvent.Buttons.BUTTON1);
            press.SetState(SoButtonEvent.States.DOWN);

            viewer.GetSceneManager().ProcessEvent(press);
            Assert.True(Private.Get<bool>(form, "g_mousePressed"));
            Assert.Equal("Position IJK : ", info.stringField[0]);
            Assert.Equal("RGBA            : ", info.stringField[2]);
            Assert.Equal(0f, swatch.transparency[0]);
        }
    }

    [Fact]
    public void TheNodesMissingFromInfoIvArePostedAsErrors()
    {
        var errors = new System.IO.StringWriter();
        var console = System.Console.Error;
        System.Console.SetError(errors);
        try { new VolumePickingGpu.MainForm().Dispose(); }
        finally { System.Console.SetError(console); }
        Assert.Contains("Cannot find SoMaterial named VOXELMAT in the scene graph.", errors.ToString());
    }
}
