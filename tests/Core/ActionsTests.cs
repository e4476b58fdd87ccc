using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using Xunit;

public class ActionsTests
{
    [Fact]
    public void SearchActionFindsByTypeAndByNameInABuiltScene()
    {
        var root = new SoSeparator();
        var group = new SoGroup();
        var cube = new SoCube();
        var sphere = new SoSphere();
        sphere.SetName("Target");
        root.AddChild(new SoTransform());
        root.AddChild(group);
        group.AddChild(cube);
        root.AddChild(sphere);

        var byType = new SoSearchAction();
        byType.SetType(typeof(SoCube));
        byType.Apply(root);
        SoPath path = byType.GetPath();
        Assert.NotNull(path);
        Assert.Same(root, path.GetHead());
        Assert.Same(group, path.GetNode(1));
        Assert.Same(cube, path.GetTail());

        byType.SetInterest(SoSearchAction.Interests.ALL);
        byType.SetType(typeof(SoShape));
        byType.Apply(root);
        Assert.Equal(2, byType.GetPaths().Count);

        var byName = new SoSearchAction();
        byName.SetFind((int)SoSearchAction.LookFors.NAME);
        byName.SetName("Target");
        byName.Apply(root);
        Assert.Same(sphere, byName.GetPath().GetTail());

        byName.SetName("Nothing");
        byName.Apply(root);
        Assert.Null(byName.GetPath());
    }

    [Fact]
    public void PathListsItsNodes()
    {
        var root = new SoSeparator();
        var group = new SoGroup();
        var cone = new SoCone();
        root.AddChild(new SoCube());
        root.AddChild(group);
        group.AddChild(cone);

        var path = new SoPath(root);
        path.Append(1);
        path.Append(cone);

        Assert.Equal(3, path.GetLength());
        Assert.Same(root, path.GetNode(0));
        Assert.Same(group, path.GetNode(1));
        Assert.Same(cone, path.GetTail());
        Assert.Equal(1, path.GetIndex(1));
        Assert.True(path.ContainsNode(group));
        path.Pop();
        Assert.Equal(2, path.GetLength());
    }

    [Fact]
    public void EventCallbackReceivesTheEventHandedToTheScene()
    {
        var root = new SoSeparator();
        var callbackNode = new SoEventCallback();
        root.AddChild(callbackNode);
        SoEvent received = null;
        callbackNode.AddEventCallback(typeof(SoKeyboardEvent), node => { received = node.GetEvent(); node.SetHandled(); });
        var manager = new SoSceneManager();
        manager.SetSceneGraph(root);

        var key = new SoKeyboardEvent();
        key.SetKey(SoKeyboardEvent.Keys.A);
        Assert.True(manager.ProcessEvent(key));
        Assert.Same(key, received);

        received = null;
        Assert.False(manager.ProcessEvent(new SoMouseButtonEvent()));
        Assert.Null(received);
    }

    [Fact]
    public void CallbackActionWithNoTailTraversalHandlerContinues()
    {
        var action = new SoCallbackAction();
        var cube = new SoCube();

        Assert.Equal(SoCallbackAction.Responses.CONTINUE, action.raise_PreTailTraversal(action, cube));
        Assert.Equal(SoCallbackAction.Responses.CONTINUE, action.raise_PostTailTraversal(action, cube));
    }

    [Fact]
    public void ScheduledSensorRunsItsDelegateWhenSensorsAreProcessed()
    {
        int calls = 0;
        var sensor = new SoOneShotSensor();
        sensor.Action = s => calls++;

        sensor.Schedule();
        Assert.True(sensor.IsScheduled());
        Assert.Equal(0, calls);

        SoDB.ProcessEvents();
        Assert.Equal(1, calls);
        Assert.False(sensor.IsScheduled());
    }

    [Fact]
    public void DisposingOneSplitGeometryActionKeepsThePreTraversalCallbackForTheOthers()
    {
        SoSplitGeometryAction.PreCallback pre = (action, node, id, x, y, z) => { };
        Private.Set(typeof(SoSplitGeometryAction), "m_preTraversal", pre);
        var first = Private.Wrapper<SoSplitGeometryAction>();
        var second = Private.Wrapper<SoSplitGeometryAction>();

        first.Dispose();
        Assert.Same(pre, SoSplitGeometryAction.PreTraversal);

        second.Dispose();
        Private.Set(typeof(SoSplitGeometryAction), "m_preTraversal", null);
    }
}
