using System.Collections.Generic;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Nodes;
using Xunit;

public class SceneInteractorsTests
{
    static SoKeyboardEvent Key(SoKeyboardEvent.Keys key, SoButtonEvent.States state)
    {
        var e = new SoKeyboardEvent();
        e.SetKey(key);
        e.SetState(state);
        return e;
    }

    [Fact]
    public void EscapeSwitchesTheExaminerBetweenNavigationAndSelection()
    {
        var examiner = new SceneExaminer();
        examiner.AddChild(new SoCone());
        var manager = new SoSceneManager();
        manager.SetSceneGraph(examiner);
        var seen = new List<SceneExaminer.InteractionModes>();
        examiner.InteractionModeChanged += (s, e) => seen.Add(((SceneExaminer.InteractionEventArgs)e).Current);

        Assert.True(manager.ProcessEvent(Key(SoKeyboardEvent.Keys.ESCAPE, SoButtonEvent.States.DOWN)));
        Assert.Equal(SceneExaminer.InteractionModes.Selection, examiner.InteractionMode);
        manager.ProcessEvent(Key(SoKeyboardEvent.Keys.ESCAPE, SoButtonEvent.States.DOWN));
        Assert.Equal(SceneExaminer.InteractionModes.Navigation, examiner.InteractionMode);
        Assert.Equal("Selection,Navigation", string.Join(",", seen));

        examiner.SelectionEnabled = false;
        manager.ProcessEvent(Key(SoKeyboardEvent.Keys.ESCAPE, SoButtonEvent.States.DOWN));
        Assert.Equal(SceneExaminer.InteractionModes.Navigation, examiner.InteractionMode);
    }
}
