using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using System.Collections.Generic;
using Xunit;

public class SceneInteractorsTests
{
    static SoSceneManager Manage(SceneInteractor interactor)
    {
        interactor.AddChild(new SoCone());
        var manager = new SoSceneManager();
        manager.SetSceneGraph(interactor);
        return manager;
    }

    [Fact]
    public void EscapeSwitchesTheExaminerBetweenNavigationAndSelection()
    {
        var examiner = new SceneExaminer();
        var manager = Manage(examiner);
        var seen = new List<SceneExaminer.InteractionModes>();
        examiner.InteractionModeChanged += (s, e) => seen.Add(((SceneExaminer.InteractionEventArgs)e).Current);

        Assert.True(manager.ProcessEvent(Private.KeyDown(SoKeyboardEvent.Keys.ESCAPE)));
        Assert.Equal(SceneExaminer.InteractionModes.Selection, examiner.InteractionMode);
        manager.ProcessEvent(Private.KeyDown(SoKeyboardEvent.Keys.ESCAPE));
        Assert.Equal(SceneExaminer.InteractionModes.Navigation, examiner.InteractionMode);
        Assert.Equal("Selection,Navigation", string.Join(",", seen));

        examiner.SelectionEnabled = false;
        manager.ProcessEvent(Private.KeyDown(SoKeyboardEvent.Keys.ESCAPE));
        Assert.Equal(SceneExaminer.InteractionModes.Navigation, examiner.InteractionMode);
    }

    [Fact]
    public void SKeyTogglesSeekModeOnlyWhenSeekIsEnabledAndSelectionClearsIt()
    {
        var examiner = new SceneExaminer();
        var manager = Manage(examiner);

        manager.ProcessEvent(Private.KeyDown(SoKeyboardEvent.Keys.S));
        Assert.True(examiner.SeekMode);
        manager.ProcessEvent(Private.KeyDown(SoKeyboardEvent.Keys.ESCAPE));
        Assert.False(examiner.SeekMode);

        manager.ProcessEvent(Private.KeyDown(SoKeyboardEvent.Keys.ESCAPE));
        examiner.SeekEnabled = false;
        manager.ProcessEvent(Private.KeyDown(SoKeyboardEvent.Keys.S));
        Assert.False(examiner.SeekMode);
    }

    [Fact]
    public void NavigationAndCameraModesKeepTheSettingsAndSwitchTheCamera()
    {
        var examiner = new SceneExaminer();
        examiner.ZoomEnabled = false;
        examiner.NavigationMode = SceneExaminer.NavigationModes.Plane;
        Assert.False(examiner.ZoomEnabled);
        Assert.True(examiner.PanEnabled);

        Assert.IsType<SoPerspectiveCamera>(examiner.Camera);
        examiner.CameraMode = SceneInteractor.CameraModes.Orthographic;
        Assert.IsType<SoOrthographicCamera>(examiner.Camera);
        Assert.Equal(SceneInteractor.CameraModes.Orthographic, examiner.CameraMode);
    }

    [Fact]
    public void OrbiterViewingCubeFollowsItsUpAxisAndCamera()
    {
        var orbiter = new SceneOrbiter();
        Assert.Same(orbiter.Camera, orbiter.ViewingCube.sceneCamera.Value);

        orbiter.UpAxis = IXLAVIK.Inventor.Axis.Z;
        Assert.Equal(IXLAVIK.Inventor.Axis.Z, orbiter.ViewingCube.upAxis.Value);
        Assert.Equal(IXLAVIK.Inventor.Axis.Z, orbiter.UpAxis);

        orbiter.CameraMode = SceneInteractor.CameraModes.Orthographic;
        Assert.Same(orbiter.Camera, orbiter.ViewingCube.sceneCamera.Value);
    }

    [Fact]
    public void NavigationTakesTheMouseAndSelectionPassesItToTheScene()
    {
        var examiner = new SceneExaminer();
        var sceneCallback = new SoEventCallback();
        int reached = 0;
        sceneCallback.AddEventCallback(typeof(SoMouseButtonEvent), node => reached++);
        examiner.AddChild(sceneCallback);
        var manager = Manage(examiner);
        var click = new SoMouseButtonEvent();
        click.SetButton(SoMouseButtonEvent.Buttons.BUTTON1);
        click.SetState(SoButtonEvent.States.DOWN);

        Assert.True(manager.ProcessEvent(click));
        Assert.Equal(0, reached);

        examiner.InteractionMode = SceneExaminer.InteractionModes.Selection;
        Assert.False(manager.ProcessEvent(click));
        Assert.Equal(1, reached);
    }
}
