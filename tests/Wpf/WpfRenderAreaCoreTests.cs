using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using Xunit;

public class WpfRenderAreaCoreTests
{
    /// <summary>
    /// 142's SoWpfRenderAreaCore can't be loaded under Mono (its D3DImage field needs PresentationCore), so its
    /// scene manager is driven as the core drives it: GetGLRenderAction (:157), SetAntialiasingMode (:162),
    /// SetAntialiasingQuality (:172), SetStillSuperSamplingDelay (:182) and SetStillSuperSamplingQuality (:192).
    /// </summary>
    [Fact]
    public void TheSceneManagerKeepsItsRenderActionAndTheAntialiasingTheCoreSets()
    {
        var manager = new SoSceneManager();
        manager.GetGLRenderAction().SetTransparencyType(SoGLRenderAction.TransparencyTypes.NO_SORT);
        Assert.Equal(SoGLRenderAction.TransparencyTypes.NO_SORT, manager.GetGLRenderAction().GetTransparencyType());

        manager.SetAntialiasing(manager.GetAntialiasingQuality(), SoSceneManager.AntialiasingModes.FSAA);
        manager.SetAntialiasing(0.5f, manager.GetAntialiasingMode());
        Assert.Equal(SoSceneManager.AntialiasingModes.FSAA, manager.GetAntialiasingMode());
        Assert.Equal(0.5f, manager.GetAntialiasingQuality());

        manager.SetStillSuperSampling(0.25f, manager.GetStillSuperSamplingDelay());
        manager.SetStillSuperSampling(manager.GetStillSuperSamplingQuality(), 2u);
        Assert.Equal(new[] { 0.25f, 2f }, new[] { manager.GetStillSuperSamplingQuality(), manager.GetStillSuperSamplingDelay() });
    }
}
